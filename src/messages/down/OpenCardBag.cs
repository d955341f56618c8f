/*
 * Defines a protobuf-net message with two 64-bit amounts, feiqian and tongbao, under tags 1 and 2,
 * and a repeated UpdateItem list under tag 3. The amounts are optional and skipped when zero. The
 * list is get-only and filled in place, and unknown tags go to the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "OpenCardBag")]
    public class OpenCardBag : IExtensible
    {

        /// <summary>
        /// Being long, these hold values past the 32-bit limit; for example 3000000000 still fits
        /// in a five-byte varint.
        /// </summary>
        private long _feiqian;
        private long _tongbao;
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();

        [ProtoMember(1, IsRequired = false, Name = "feiqian", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = "tongbao", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        [ProtoMember(3, Name = "updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
