/*
 * Models a ranked list as a protobuf-net message: a repeated list of nested RankInfo entries plus
 * four ints (type, userorder, pagenum, pagecount). Each RankInfo is its own message with rank,
 * campid, server, rolename, plat, a long value, titleId and roleid. protobuf-net decodes the outer
 * list by creating one RankInfo per length-delimited field-1 entry and adding it to ranklist in
 * stream order, so list order matches the order in the bytes. Unknown fields at either level go to
 * that level's own extension store.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListYY")]
    public class RankListYY : global::ProtoBuf.IExtensible
    {
        public RankListYY() {}

        /// <summary>
        /// Inside this class the name RankInfo resolves to the nested type below, not to
        /// UpCapacityProgress.RankInfo; the two number their fields differently (field 2 is campid
        /// here but rolename there), so their bytes are not interchangeable.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankInfo> ranklist
        {
            get { return _ranklist; }
        }

        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, protobuf-net omits the field when it is
        /// 0, and the initializer stays in place when the field is absent, so a sent 0 and a
        /// missing field read back the same; the initializer and the attribute have to stay equal
        /// or an omitted value would come back as the initializer.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _userorder = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int userorder
        {
            get { return _userorder; }
            set { _userorder = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint: pagenum 3 is the two bytes 20 03 (tag (4 &lt;&lt;
        /// 3) | 0 = 0x20), while any negative int costs ten value bytes because it is sign-extended
        /// to 64 bits.
        /// </summary>
        private int _pagenum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pagenum
        {
            get { return _pagenum; }
            set { _pagenum = value; }
        }
        private int _pagecount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pagecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pagecount
        {
            get { return _pagecount; }
            set { _pagecount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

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
            private int _campid = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }
            /// <summary>
            /// Strings start as the empty string and the DefaultValue matches it, so an empty
            /// server is not written and an absent one reads back as empty rather than null.
            /// </summary>
            private string _server = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            private string _plat = "";
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string plat
            {
                get { return _plat; }
                set { _plat = value; }
            }
            /// <summary>
            /// value is a 64-bit varint, so it can carry numbers beyond the int range that the
            /// other numeric fields of RankInfo are limited to.
            /// </summary>
            private long _value = default(long);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(long))]
            public long value
            {
                get { return _value; }
                set { _value = value; }
            }
            private int _titleId = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValueAttribute(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }
            private string _roleid = "";
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValueAttribute("")]
            public string roleid
            {
                get { return _roleid; }
                set { _roleid = value; }
            }
            /// <summary>
            /// Each nested RankInfo keeps its own extension store, so unknown fields inside one
            /// list entry stay with that entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                
        }

    }
    
}
