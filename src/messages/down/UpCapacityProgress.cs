/*
 * Declares two protobuf-net messages. UpCapacityProgress pairs an int upId with a repeated list of
 * its own nested RankInfo entries, and PalaceCaptain holds only a repeated list of UpCapacityInfo.
 * The nested RankInfo carries rank, rolename, server, plat, num, progress and titleId, and each
 * decoded entry is appended to ranklist in stream order. The two outer types and the nested type
 * keep unknown fields in separate extension stores.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpCapacityProgress")]
    public class UpCapacityProgress : global::ProtoBuf.IExtensible
    {
        public UpCapacityProgress() {}

        private int _upId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"upId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int upId
        {
            get { return _upId; }
            set { _upId = value; }
        }
        /// <summary>
        /// RankInfo here means UpCapacityProgress.RankInfo below, because C# looks in the enclosing
        /// class first; it shares its name with RankListYY.RankInfo but numbers fields differently,
        /// for example rolename is field 2 here and field 4 there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        /// <summary>
        /// Unlike RankListYY.RankInfo it has no campid, long value or roleid, and it adds num and
        /// progress; any conversion between the two has to map fields by name, since equal field
        /// numbers carry different data.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        public class RankInfo : global::ProtoBuf.IExtensible
        {
            public RankInfo() {}
            
            private int _rank = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }
            private string _server = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }
            private string _plat = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string plat
            {
                get { return _plat; }
                set { _plat = value; }
            }
            private int _num = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }
            /// <summary>
            /// progress is an int varint under tag 0x30 (field 6); like the other scalars it is
            /// skipped when 0, so a zero progress and an absent one look the same to the reader.
            /// </summary>
            private int _progress = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int progress
            {
                get { return _progress; }
                set { _progress = value; }
            }
            private int _titleId = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }
            /// <summary>
            /// Each list entry has an extension store separate from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                
        }
        
    }
    
    /// <summary>
    /// PalaceCaptain is a separate top-level message; it has the UpCapacityInfo type in common with
    /// UpCapacity, but no fields with UpCapacityProgress.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PalaceCaptain")]
    public class PalaceCaptain : global::ProtoBuf.IExtensible
    {
        public PalaceCaptain() {}
        
        /// <summary>
        /// Each UpCapacityInfo is written as its own length-delimited entry under tag 0x0A; because
        /// the list is readonly, deserializing into an existing PalaceCaptain appends to the
        /// entries it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpCapacityInfo> _upCapacitylist = new global::System.Collections.Generic.List<UpCapacityInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"upCapacitylist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpCapacityInfo> upCapacitylist
        {
            get { return _upCapacitylist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
