/*
 * Describes one entry as seven protobuf-net scalar fields: an int upId, three strings (rolename,
 * server, plat), a long ts, and ints titleId and num. It is the element type of
 * PalaceCaptain.upCapacitylist and the payload of UpCapacity.upCapacityInfo, so renumbering a
 * field here changes the wire format of both.
 */
namespace messages.down
{
    using Serializer = global::ProtoBuf.Serializer;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpCapacityInfo")]
    public class UpCapacityInfo : global::ProtoBuf.IExtensible
    {
        public UpCapacityInfo() {}

        private int _upId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"upId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int upId
        {
            get { return _upId; }
            set { _upId = value; }
        }
        /// <summary>
        /// All three strings start as, and default to, the empty string, so an empty value is
        /// omitted on write and an absent field reads back as empty, not null.
        /// </summary>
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
        /// <summary>
        /// ts is a 64-bit varint; a value of 1000 takes two bytes after its tag (E8 07), and larger
        /// values grow by one byte for every further seven bits.
        /// </summary>
        private long _ts = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        private int _titleId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }
        /// <summary>
        /// num is field 7, so its tag byte is (7 &lt;&lt; 3) | 0 = 0x38; a num of 0 equals the
        /// default and is not written at all.
        /// </summary>
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
