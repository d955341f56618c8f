/*
 * Carries an int product, a repeated list of UpdateItem messages and a packed list of ints as one
 * protobuf-net message. protobuf-net fills these members when it decodes and reads them when it
 * encodes. Incoming fields it does not recognise go to the extension store, so they survive a
 * later re-serialize.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BadgeCombo")]
    public class BadgeCombo : global::ProtoBuf.IExtensible
    {
        public BadgeCombo() {}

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

        private readonly global::System.Collections.Generic.List<int> _openBadge = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed writes all elements in one length-prefixed block under tag 0x1A instead of one
        /// tag per element: [1, 2, 3] becomes 1A 03 01 02 03 (five bytes) rather than 18 01 18 02
        /// 18 03 (six), and the saving grows with the count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"openBadge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> openBadge
        {
            get { return _openBadge; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
