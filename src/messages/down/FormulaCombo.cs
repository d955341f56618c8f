/*
 * Defines a protobuf-net message with a product number, a 64-bit money value, a repeated
 * UpdateItem list and two packed integer lists. The scalars use tags 1 and 2 and the lists use
 * tags 3 to 5. The lists are get-only, so the serializer fills them in place. Unknown tags are
 * kept in the extension object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    [Serializable]
    [ProtoContract(Name = "FormulaCombo")]
    public class FormulaCombo : IExtensible
    {

        private int _product;
        private long _money;
        /// <summary>
        /// Readonly and created up front, so these lists are never null; deserializing into an
        /// existing instance appends to them rather than replacing them.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
        private readonly List<int> _openFormula = new List<int>();
        private readonly List<int> _openGoods = new List<int>();
  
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

        /// <summary>
        /// Packed writes all entries as one length-delimited block; for example the ids 1, 2, 3
        /// take one tag byte, one length byte and three value bytes.
        /// </summary>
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
