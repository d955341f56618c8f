/*
 * Defines a protobuf-net message with the same five tags and types as FormulaCombo: product,
 * money, a repeated UpdateItem list, and packed openFormula and openGoods integer lists. The two
 * are separate types, so a payload decodes into either one field for field, and calling code must
 * pick the matching type. The lists are get-only and filled in place, and unknown tags go to the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "FreeCombo")]
    public class FreeCombo : IExtensible
    {

        private int _product;
        private long _money;
        /// <summary>
        /// Created once and never reassigned, so callers add to these lists instead of setting
        /// them, and a decode into a reused instance appends.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        private readonly List<int> _openFormula = new List<int>();
        private readonly List<int> _openGoods = new List<int>();


        /// <summary>
        /// Left off the wire when zero, since DefaultValue matches the field's initial value; a
        /// reader then gets 0 as well.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "product", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        [ProtoMember(3, Name = "updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        [ProtoMember(4, Name = "openFormula", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> openFormula
        {
            get { return _openFormula; }
        }

        [ProtoMember(5, Name = "openGoods", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> openGoods
        {
            get { return _openGoods; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
