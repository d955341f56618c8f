/*
 * Carries one opened mail from server to client as a protobuf-net contract: header fields (mailId,
 * doc, text, content, param), an attachment list of UpdateItem entries, and amounts on tags 8 to
 * 16. Param and RankInfo are nested contracts reached only through the param field and
 * Param.ranklist. Every scalar is optional and written only when it differs from its DefaultValue,
 * so a reader sees 0, an empty string or a null param for anything the server left out. Lists are
 * created once and filled in place while decoding, and tags this class does not declare are kept
 * in extensionObject rather than dropped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to ReadMail: the body of one mail and its attachment. For a system mail (doc above 0) the client
    /// builds text and content from doc and param.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReadMail")]
    public class ReadMail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates each instance through this parameterless constructor and then
        /// assigns the decoded fields, so a constructor with arguments must not replace it.
        /// </summary>
        public ReadMail() {}

        /// <summary>
        /// Tag numbers, not property names, fix the wire layout: renumbering 1 here, or reusing a
        /// tag for another field, makes every mail from the server decode into the wrong
        /// properties.
        /// </summary>
        private int _mailId;
        /// <summary>
        /// TwosComplement writes a plain varint: small positive values take one or two bytes, while
        /// any negative int is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }

        /// <summary>
        /// Zero is the default and is never written, so doc set to 0 and doc not sent both read as
        /// 0 on the client.
        /// </summary>
        private int _doc;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"doc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int doc
        {
            get { return _doc; }
            set { _doc = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a mail sent without text reads as empty;
        /// a caller can still store null through the setter.
        /// </summary>
        private string _text = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Tag 4 uses DataFormat.Default, which for a string means length-prefixed UTF-8 bytes.
        /// </summary>
        private string _content = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Stays null when tag 5 is not sent, so code reading param.id or param.num must check
        /// param for null first. Assigning a new Param replaces the whole nested message, while
        /// decoding a second tag 5 merges into the existing one.
        /// </summary>
        private Param _param = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Param param
        {
            get { return _param; }
            set { _param = value; }
        }

        /// <summary>
        /// A raw int whose values are not defined in this message; 0 is both its default and what
        /// an absent field reads as.
        /// </summary>
        private int _accessoryStatus;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"accessoryStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accessoryStatus
        {
            get { return _accessoryStatus; }
            set { _accessoryStatus = value; }
        }

        /// <summary>
        /// Readonly with only a getter: protobuf-net adds decoded entries to this existing list, so
        /// decoding into a reused instance appends to the old items instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UpdateItem> _item = new global::System.Collections.Generic.List<UpdateItem>();
        /// <summary>
        /// No IsRequired or DefaultValue here: a repeated field is simply omitted when empty, and
        /// each UpdateItem is written as its own length-delimited record under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> item
        {
            get { return _item; }
        }

        private int _honor;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        /// <summary>
        /// money, feiqian, tongbao, pearl and shell are long, so amounts past 2147483647 still fit;
        /// each is skipped on the wire when 0.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private long _feiqian;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        private long _pearl;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pearl
        {
            get { return _pearl; }
            set { _pearl = value; }
        }

        private long _shell;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long shell
        {
            get { return _shell; }
            set { _shell = value; }
        }

        /// <summary>
        /// vipExp, starfish and glory are int, so unlike the long amounts above they stop at
        /// 2147483647.
        /// </summary>
        private int _vipExp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }

        private int _starfish;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starfish
        {
            get { return _starfish; }
            set { _starfish = value; }
        }

        private int _glory;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int glory
        {
            get { return _glory; }
            set { _glory = value; }
        }

        /// <summary>
        /// Values a system mail fills into its text; what each one means depends on the mail's doc code
        /// (see MailProxy.GetContent). time is in seconds.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Param")]
        public class Param : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// protobuf-net needs this constructor to create the nested Param before filling it; a
            /// new Param starts with every list empty and every string empty.
            /// </summary>
            public Param() {}

            /// <summary>
            /// id and campid sit on tags 1 and 2 ahead of the num slots; a doc code that uses
            /// neither leaves both at 0, which is written as no bytes.
            /// </summary>
            private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            private int _campid;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }

            /// <summary>
            /// num to num5 are five generic int slots on tags 3 to 7; any slot a doc code does not
            /// use stays 0 and costs no bytes.
            /// </summary>
            private int _num;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }

            private int _num2;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num2
            {
                get { return _num2; }
                set { _num2 = value; }
            }

            private int _num3;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num3
            {
                get { return _num3; }
                set { _num3 = value; }
            }

            private int _num4;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num4
            {
                get { return _num4; }
                set { _num4 = value; }
            }

            private int _num5;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num5
            {
                get { return _num5; }
                set { _num5 = value; }
            }

            /// <summary>
            /// An int count of seconds tops out at 2147483647, roughly 68 years; a value of 3600
            /// here means one hour.
            /// </summary>
            private int _time;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int time
            {
                get { return _time; }
                set { _time = value; }
            }

            /// <summary>
            /// rolename and server are plain strings that stay empty when not sent, so code
            /// inserting them gets an empty string, not null.
            /// </summary>
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            private string _server = "";
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }

            /// <summary>
            /// Declared after the strings but numbered 11 and 12; tag order, not declaration order,
            /// is what the wire depends on.
            /// </summary>
            private int _titleId;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }

            private int _currency;
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int currency
            {
                get { return _currency; }
                set { _currency = value; }
            }

            /// <summary>
            /// ext, goodslist, itemlist and ranklist are repeated fields on tags 13 to 16; entries
            /// are appended in the order they arrive, which is the order a reader iterates.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SIdNumNum> _ext = new global::System.Collections.Generic.List<SIdNumNum>();
            [global::ProtoBuf.ProtoMember(13, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SIdNumNum> ext
            {
                get { return _ext; }
            }

            /// <summary>
            /// goodslist and itemlist share the IdNum element type but are separate tags 14 and 15,
            /// so an entry sent under one never shows up in the other.
            /// </summary>
            private readonly global::System.Collections.Generic.List<IdNum> _goodslist = new global::System.Collections.Generic.List<IdNum>();
            [global::ProtoBuf.ProtoMember(14, Name=@"goodslist", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<IdNum> goodslist
            {
                get { return _goodslist; }
            }

            private readonly global::System.Collections.Generic.List<IdNum> _itemlist = new global::System.Collections.Generic.List<IdNum>();
            [global::ProtoBuf.ProtoMember(15, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<IdNum> itemlist
            {
                get { return _itemlist; }
            }

            /// <summary>
            /// Holds ReadMail.RankInfo, the nested type below, not SiegeUI.RankInfo, which has a
            /// different tag layout under the same contract name.
            /// </summary>
            private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
            [global::ProtoBuf.ProtoMember(16, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<RankInfo> ranklist
            {
                get { return _ranklist; }
            }

            /// <summary>
            /// Created only when protobuf-net meets a tag Param does not declare, or when asked
            /// with createIfMissing true; it keeps those bytes so reserializing a Param carries
            /// them along.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// One ranking line of a result mail; id and capacity carry the value the doc code gives them.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        public class RankInfo : global::ProtoBuf.IExtensible
        {
            public RankInfo() {}

            /// <summary>
            /// rank comes as its own field, so rows can be shown by rank value without relying on
            /// their position in the list.
            /// </summary>
            private int _rank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }

            private int _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// Each row carries its own rolename and server, independent of the Param fields with
            /// the same names.
            /// </summary>
            private string _rolename = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rolename
            {
                get { return _rolename; }
                set { _rolename = value; }
            }

            private string _server = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string server
            {
                get { return _server; }
                set { _server = value; }
            }

            private int _titleId;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int titleId
            {
                get { return _titleId; }
                set { _titleId = value; }
            }

            /// <summary>
            /// campid, quality and capacity are raw ints on tags 6 to 8 and read 0 when the server
            /// omits them.
            /// </summary>
            private int _campid;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int campid
            {
                get { return _campid; }
                set { _campid = value; }
            }

            private int _quality;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int quality
            {
                get { return _quality; }
                set { _quality = value; }
            }

            private int _capacity;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int capacity
            {
                get { return _capacity; }
                set { _capacity = value; }
            }

            /// <summary>
            /// Separate from ReadMail's own store: unknown tags inside a rank row are kept with
            /// that row.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Holds unknown tags of the ReadMail message itself; protobuf-net reaches it through the
        /// explicit IExtensible method below rather than a public member.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
