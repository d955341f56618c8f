/*
 * Packs an int product, a repeated UpdateItem list and a long pearl as protobuf-net fields 1 to 3.
 * Fields 1 and 2 match BadgeCombo and JewelCombo, while field 3 here is a long varint rather than
 * BadgeCombo's packed int list.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpCapacityCombo")]
    public class UpCapacityCombo : global::ProtoBuf.IExtensible
    {
        public UpCapacityCombo() {}

        private int _product = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        /// <summary>
        /// pearl sits at field 3 with wire type 0 (tag 0x18), whereas BadgeCombo's field 3 uses
        /// wire type 2 (tag 0x1A), so a BadgeCombo payload does not decode as this type.
        /// </summary>
        private long _pearl = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
