/*
 * Describes one competitor entry as a protobuf-net contract: four strings and three ints, each
 * bound to a fixed tag from 1 to 7, plus a store for tags the contract does not declare. The
 * library reads and writes the public properties by tag. No member is required, so a value still
 * equal to its default is left off the wire, and on decoding it keeps its start value.
 */
namespace messages.down
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Competitor")]
    public partial class Competitor : global::ProtoBuf.IExtensible
    {
        public Competitor()
        {
        }
        
        /// <summary>
        /// Starts as the empty string so that an absent tag 1 reads back as "" rather than null,
        /// matching the DefaultValue below; the other three strings follow the same rule.
        /// </summary>
        private string _roleid = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleid
        {
            get { return _roleid; }
            set { _roleid = value; }
        }
        private string _rolename = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rolename
        {
            get { return _rolename; }
            set { _rolename = value; }
        }
        private string _server = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }
        private string _plat = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"plat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 0 is omitted, small positive values
        /// take one or two bytes, and any negative value takes ten bytes. The same encoding applies
        /// to price and titleId.
        /// </summary>
        private int _pos = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _price = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _titleId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        /// <summary>
        /// Holds the raw bytes of undeclared tags; it stays null until the library asks for it with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Hands the library the unknown-field store, creating it on demand, so fields under
        /// unlisted tags survive a decode followed by an encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
