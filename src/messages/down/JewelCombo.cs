/*
 * Holds an int product at field 1 and a repeated UpdateItem list at field 2 as a protobuf-net
 * message, with the same first two field numbers as BadgeCombo but nothing at field 3.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JewelCombo")]
    public class JewelCombo : global::ProtoBuf.IExtensible
    {
        public JewelCombo() {}

        private int _product = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }
        /// <summary>
        /// The list has no setter, so protobuf-net adds decoded elements to this one instance;
        /// deserializing into an object that already holds items appends rather than replaces, and
        /// an empty list writes nothing to the stream.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
