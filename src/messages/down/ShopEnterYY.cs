/*
 * Carries the ShopEnterYY message as two repeated sub-message lists, tablist and goodslist.
 * protobuf-net fills them by appending through their getters.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
    [Serializable, ProtoContract(Name = @"ShopEnterYY")]
    public class ShopEnterYY : IExtensible
    {

        /// <summary>
        /// The list is get-only and created once, so it is never null. protobuf-net adds each
        /// decoded entry to it, and an empty list writes no bytes.
        /// </summary>
        private readonly List<ShopTab> _tablist = new List<ShopTab>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tablist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopTab> tablist
        {
            get { return _tablist; }
        }

        private readonly List<ShopGoods> _goodslist = new List<ShopGoods>();
        [global::ProtoBuf.ProtoMember(2, Name = @"goodslist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ShopGoods> goodslist
        {
            get { return _goodslist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
