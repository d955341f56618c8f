/*
 * Carries an int id, a repeated list of YuanyangTeam sub-messages and a packed list of ints under
 * tags 1 to 3, with an unknown-field store created on demand.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SiegeWatch")]
    public partial class SiegeWatch : global::ProtoBuf.IExtensible
    {
        public SiegeWatch()
        {
        }
        
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Get-only; decoding appends each tag 2 entry, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<YuanyangTeam> _helperlist = new global::System.Collections.Generic.List<YuanyangTeam>();
        [global::ProtoBuf.ProtoMember(2, Name = @"helperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<YuanyangTeam> helperlist
        {
            get { return _helperlist; }
        }

        /// <summary>
        /// Packed writes all the ints in one length-delimited block under a single tag 3 key
        /// instead of one key per value. For example, [1, 2, 300] becomes the key 0x1A, a length of
        /// 4, then the varints 01, 02 and AC 02. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> masterList2
        {
            get { return _masterList2; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
