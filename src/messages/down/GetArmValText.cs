/*
 * Carries a city id under tag 1 and a repeated list of Fsa entries under tag 2, with a store for
 * undeclared tags created on demand.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetArmValText")]
    public partial class GetArmValText : global::ProtoBuf.IExtensible
    {
        public GetArmValText()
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
        /// The list has no setter and exists from construction. Decoding appends each tag 2 element
        /// to this same instance, and an empty list writes nothing, so callers use Add or Clear
        /// rather than assign a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Fsa> _text = new global::System.Collections.Generic.List<Fsa>();
        [global::ProtoBuf.ProtoMember(2, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Fsa> text
        {
            get { return _text; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
