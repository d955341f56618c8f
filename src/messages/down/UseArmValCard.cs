/*
 * Bundles a city id, a list of UpdateItem entries, an int value and a float percentage under tags
 * 1 to 4. The last two reuse the names that GovernorUI places at tags 19 and 20. Scalars equal to
 * zero are omitted when encoded and read back as zero when absent.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UseArmValCard")]
    public partial class UseArmValCard : global::ProtoBuf.IExtensible
    {
        public UseArmValCard()
        {
        }
        
        private int _cityid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// Created once and exposed without a setter: decoding appends entries, and callers add to
        /// the list rather than assign a new one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private int _armVal = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"armVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armVal
        {
            get { return _armVal; }
            set { _armVal = value; }
        }
        /// <summary>
        /// A fixed 32-bit float. Tag 4 with wire type 5 gives the one-byte key 0x25, followed by
        /// four bytes, so any nonzero value costs five bytes.
        /// </summary>
        private float _armPercent = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"armPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float armPercent
        {
            get { return _armPercent; }
            set { _armPercent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
   
}
