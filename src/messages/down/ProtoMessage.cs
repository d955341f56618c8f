/*
 * Defines protobuf-net message contracts in the messages.down namespace: ten top-level classes
 * plus the nested CodeData, each a plain property bag with no logic of its own. A serializer reads
 * the ProtoMember attributes to encode and decode them, so the tag numbers, value types and
 * DataFormat settings decide compatibility with the peer, not the property names. Optional scalars
 * and strings carry DefaultValue attributes that equal their field initializers. Every list is
 * get-only and created with its object. Each class keeps a lazily made extension object through
 * IExtensible so fields with tags it does not declare can be held. YuanyangTeam is the shared
 * building block, embedded singly or in lists by five of the other classes.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using System.ComponentModel;

namespace messages.down
{
    /// <summary>
    /// Carries a repeated CodeData list at tag 1 and a flag at tag 2; the contract Name is what
    /// schema tools show, while the wire format identifies members only by their numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AwardCodeUI")]
    public class AwardCodeUI : IExtensible
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to create the instance before filling
        /// members; field initializers run here, so every list already exists when the reader
        /// starts appending.
        /// </summary>
        public AwardCodeUI()
        {
        }

        /// <summary>
        /// Created once and never replaced; the deserializer adds decoded entries through the
        /// getter, so no setter is needed, a missing tag 1 leaves the list empty rather than null,
        /// and decoding into an already filled instance appends instead of replacing.
        /// </summary>
        private readonly List<CodeData> _datalist = new List<CodeData>();

        /// <summary>
        /// Each CodeData is written as its own length-delimited entry under tag 1, one per list
        /// element in list order; an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(1, Name = @"datalist", DataFormat = DataFormat.Default)]
        public List<CodeData> datalist
        {
            get { return _datalist; }
        }

        private bool _hintAwardCode;

        /// <summary>
        /// Because false equals the DefaultValue, false is not written and the receiver keeps its
        /// own initial false; only true costs bytes (key 0x10 plus 0x01). The same flag sits at tag
        /// 11 in AwardCodeExchange, so the two classes do not share a layout.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"hintAwardCode",
            DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool hintAwardCode
        {
            get { return _hintAwardCode; }
            set { _hintAwardCode = value; }
        }

        /// <summary>
        /// Contract name is plain CodeData; nesting inside AwardCodeUI affects only the C# type
        /// name, not the wire format.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CodeData")]
        [Serializable]
        public class CodeData : IExtensible
        {
            public CodeData()
            {
            }

            private int _id;

            /// <summary>
            /// TwosComplement writes a plain varint: id 300 becomes key 0x08 then 0xAC 0x02, three
            /// bytes in total, while 0 is skipped as the default and any negative id is
            /// sign-extended to a 10-byte value.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// The initializer must stay equal to DefaultValue(""): the serializer omits an empty
            /// string and the receiver falls back to its initializer, so if the initializer became
            /// "x", a sent "" would arrive as "x". A null set through the property is not written
            /// either and likewise arrives as "".
            /// </summary>
            private string _name = string.Empty;

            [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _resid = string.Empty;

            [ProtoMember(3, IsRequired = false, Name = @"resid", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string resid
            {
                get { return _resid; }
                set { _resid = value; }
            }

            private int _money;

            /// <summary>
            /// money, feiqian and tongbao are int here but long in AwardCodeExchange; varints
            /// encode a value in int range identically either way, so the difference only limits
            /// range, e.g. 5000000000 fits the long field but not this one.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int money
            {
                get { return _money; }
                set { _money = value; }
            }

            private int _feiqian;

            [ProtoMember(5, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int feiqian
            {
                get { return _feiqian; }
                set { _feiqian = value; }
            }

            private int _tongbao;

            [ProtoMember(6, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int tongbao
            {
                get { return _tongbao; }
                set { _tongbao = value; }
            }

            private int _honor;

            /// <summary>
            /// honor and vipExp follow the same rule: 0 is never sent, so a receiver cannot tell an
            /// explicit zero from an absent field.
            /// </summary>
            [ProtoMember(7, IsRequired = false, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int honor
            {
                get { return _honor; }
                set { _honor = value; }
            }

            private int _vipExp;

            [ProtoMember(8, IsRequired = false, Name = @"vipExp", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int vipExp
            {
                get { return _vipExp; }
                set { _vipExp = value; }
            }

            /// <summary>
            /// Tag 9 list with the same append-on-decode behaviour as datalist; each IdNum entry is
            /// length-delimited under its own key.
            /// </summary>
            private readonly List<IdNum> _item = new List<IdNum>();

            [ProtoMember(9, Name = @"item", DataFormat = DataFormat.Default)]
            public List<IdNum> item
            {
                get { return _item; }
            }

            private bool _used;

            /// <summary>
            /// used is only sent when true; when it is false the field is left off entirely.
            /// </summary>
            [ProtoMember(10, IsRequired = false, Name = @"used", DataFormat = DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool used
            {
                get { return _used; }
                set { _used = value; }
            }

            private string _intro = string.Empty;

            /// <summary>
            /// intro is the last declared field of CodeData at tag 11; any higher tag arriving for
            /// a CodeData is kept in the extension store rather than dropped.
            /// </summary>
            [ProtoMember(11, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string intro
            {
                get { return _intro; }
                set { _intro = value; }
            }

            /// <summary>
            /// Stays null until something asks for it with createIfMissing true; this is where data
            /// for undeclared tags is held so it can be carried along.
            /// </summary>
            private IExtension extensionObject;

            /// <summary>
            /// Explicit interface implementation, reachable only through an IExtensible reference;
            /// it hands the field by ref to the protobuf-net helper, which creates the store on
            /// demand when asked to and otherwise can hand back null.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// The outer message keeps its own store, separate from each nested CodeData's, so unknown
        /// tags are tracked per object.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Eleven optional members; currency-like amounts here are 64-bit, and the result flag moves to
    /// tag 11.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AwardCodeExchange")]
    public class AwardCodeExchange : IExtensible
    {
        public AwardCodeExchange()
        {
        }

        private int _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private bool _used;

        [ProtoMember(2, IsRequired = false, Name = @"used", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool used
        {
            get { return _used; }
            set { _used = value; }
        }

        private long _money;

        /// <summary>
        /// long with TwosComplement: 0 is omitted, positives take one byte per 7 bits (127 takes
        /// one byte, 128 takes two), negatives always take ten.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private long _feiqian;

        [ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;

        [ProtoMember(5, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        private int _honor;

        /// <summary>
        /// honor is 32-bit here even though the three amounts above it are 64-bit; changing only
        /// the C# type keeps the wire bytes for values that fit both.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        private int _roleLevel;

        /// <summary>
        /// roleLevel, vipLevel and vtb are plain optional varints with the same zero-is-omitted
        /// rule.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"roleLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }

        private int _vipLevel;

        [ProtoMember(8, IsRequired = false, Name = @"vipLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private int _vtb;

        [ProtoMember(9, IsRequired = false, Name = @"vtb", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vtb
        {
            get { return _vtb; }
            set { _vtb = value; }
        }

        /// <summary>
        /// Tag 10 list, decoded by appending through the getter like the other lists in this file.
        /// </summary>
        private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();

        [ProtoMember(10, Name = @"updateItem", DataFormat = DataFormat.Default)]
        public List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private bool _hintAwardCode;

        [ProtoMember(11, IsRequired = false, Name = @"hintAwardCode",
            DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool hintAwardCode
        {
            get { return _hintAwardCode; }
            set { _hintAwardCode = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// No explicit constructor, so the compiler's parameterless one is used. Its tags run from 1 to
    /// 25; tags 1 through 15 fit a one-byte key, while tags 16 and up need two bytes, so fields
    /// from aSpd onward cost one extra byte each when present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"YuanyangTeam")]
    public class YuanyangTeam : IExtensible
    {
        private int _id;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _foo;

        [ProtoMember(2, IsRequired = false, Name = @"foo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int foo
        {
            get { return _foo; }
            set { _foo = value; }
        }

        private int _fooId;

        [ProtoMember(3, IsRequired = false, Name = @"fooId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fooId
        {
            get { return _fooId; }
            set { _fooId = value; }
        }

        private string _roleid = string.Empty;

        /// <summary>
        /// roleid, rolename, server and plat are strings defaulting to ""; each is sent only when
        /// non-empty and non-null.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string roleid
        {
            get { return _roleid; }
            set { _roleid = value; }
        }

        private string _rolename = string.Empty;

        [ProtoMember(5, IsRequired = false, Name = @"rolename", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rolename
        {
            get { return _rolename; }
            set { _rolename = value; }
        }

        private string _server = string.Empty;

        [ProtoMember(6, IsRequired = false, Name = @"server", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }

        private string _plat = string.Empty;

        [ProtoMember(7, IsRequired = false, Name = @"plat", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string plat
        {
            get { return _plat; }
            set { _plat = value; }
        }

        private string _resid = string.Empty;

        [ProtoMember(8, IsRequired = false, Name = @"resid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string resid
        {
            get { return _resid; }
            set { _resid = value; }
        }

        private int _quality;

        /// <summary>
        /// quality through defense are optional ints; each zero value is left off the wire.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private int _currency;

        [ProtoMember(10, IsRequired = false, Name = @"currency", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private int _price;

        [ProtoMember(11, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        private int _power;

        [ProtoMember(12, IsRequired = false, Name = @"power", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        private int _lifemax;

        [ProtoMember(13, IsRequired = false, Name = @"lifemax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lifemax
        {
            get { return _lifemax; }
            set { _lifemax = value; }
        }

        private int _attack;

        [ProtoMember(14, IsRequired = false, Name = @"attack", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _defense;

        [ProtoMember(15, IsRequired = false, Name = @"defense", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _aSpd;

        /// <summary>
        /// Key for tag 16 as a varint is 16 shifted left by 3, which is 128, written as 0x80 0x01,
        /// two bytes before the value.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"aSpd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int aSpd
        {
            get { return _aSpd; }
            set { _aSpd = value; }
        }

        private int _status;

        /// <summary>
        /// status and lefttime here belong to each team entry, separate from the status members of
        /// the list wrappers below.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _lefttime;

        [ProtoMember(18, IsRequired = false, Name = @"lefttime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }

        private string _hname = string.Empty;

        /// <summary>
        /// hname, hserver and hplat are optional strings at tags 19 to 21, all on two-byte keys.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"hname", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hname
        {
            get { return _hname; }
            set { _hname = value; }
        }

        private string _hserver = string.Empty;

        [ProtoMember(20, IsRequired = false, Name = @"hserver", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hserver
        {
            get { return _hserver; }
            set { _hserver = value; }
        }

        private string _hplat = string.Empty;

        [ProtoMember(21, IsRequired = false, Name = @"hplat", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hplat
        {
            get { return _hplat; }
            set { _hplat = value; }
        }

        private readonly List<int> _kungfulist = new List<int>();

        /// <summary>
        /// Packed: all values go in one length-delimited block. For [1, 2, 3] the key 178 takes two
        /// bytes, then length 3 and bytes 01 02 03, six bytes in total; unpacked it would be three
        /// separate entries of two-byte key plus one byte each, nine bytes.
        /// </summary>
        [ProtoMember(22, Name = @"kungfulist", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> kungfulist
        {
            get { return _kungfulist; }
        }

        private readonly List<ShipDetail> _shiplist = new List<ShipDetail>();

        /// <summary>
        /// Repeated message list at tag 23; packing only applies to scalar values, so each entry
        /// carries its own key and length.
        /// </summary>
        [ProtoMember(23, Name = @"shiplist", DataFormat = DataFormat.Default)]
        public List<ShipDetail> shiplist
        {
            get { return _shiplist; }
        }

        private int _titleId;

        /// <summary>
        /// titleId and htitleId close the contract at tags 24 and 25; new members need tags not
        /// used above.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"titleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        private int _htitleId;

        [ProtoMember(25, IsRequired = false, Name = @"htitleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int htitleId
        {
            get { return _htitleId; }
            set { _htitleId = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same tags and types as ArmyWatchMe, so bytes written from one parse correctly as the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArmyWatch")]
    public class ArmyWatch : IExtensible
    {
        private readonly List<YuanyangTeam> _army = new List<YuanyangTeam>();

        [ProtoMember(1, Name = @"army", DataFormat = DataFormat.Default)]
        public List<YuanyangTeam> army
        {
            get { return _army; }
        }

        private int _pagenum;

        /// <summary>
        /// pagenum and pagecount are only carried; nothing here checks that one stays within the
        /// other.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"pagenum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pagenum
        {
            get { return _pagenum; }
            set { _pagenum = value; }
        }

        private int _pagecount;

        [ProtoMember(3, IsRequired = false, Name = @"pagecount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pagecount
        {
            get { return _pagecount; }
            set { _pagecount = value; }
        }

        private int _status;

        [ProtoMember(4, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Field-for-field twin of ArmyWatch, kept as a distinct contract type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArmyWatchMe")]
    public class ArmyWatchMe : IExtensible
    {
        private readonly List<YuanyangTeam> _army = new List<YuanyangTeam>();

        [ProtoMember(1, Name = @"army", DataFormat = DataFormat.Default)]
        public List<YuanyangTeam> army
        {
            get { return _army; }
        }

        private int _pagenum;

        [ProtoMember(2, IsRequired = false, Name = @"pagenum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pagenum
        {
            get { return _pagenum; }
            set { _pagenum = value; }
        }

        private int _pagecount;

        [ProtoMember(3, IsRequired = false, Name = @"pagecount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pagecount
        {
            get { return _pagecount; }
            set { _pagecount = value; }
        }

        private int _status;

        [ProtoMember(4, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Single optional status; when status is 0 nothing is written, so the whole encoded message is
    /// zero bytes long.
    /// </summary>
    [Serializable, ProtoContract(Name = @"JoinArmy")]
    public class JoinArmy : IExtensible
    {
        private int _status;

        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same single-field layout as JoinArmy, so either can decode the other's bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"QuitArmy")]
    public class QuitArmy : IExtensible
    {
        private int _status;

        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two 64-bit amounts, two optional YuanyangTeam references and a packed int list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HireArmy")]
    public class HireArmy : IExtensible
    {
        private long _feiqian;

        [ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;

        [ProtoMember(2, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        /// <summary>
        /// Null by default and null is not written; if tag 3 is absent it stays null, so readers
        /// must check it. Setting it to a team whose fields are all default still writes key 0x1A
        /// and length 0, two bytes, and the receiver gets a non-null empty team.
        /// </summary>
        private YuanyangTeam _updateArmy = null;

        [ProtoMember(3, IsRequired = false, Name = @"updateArmy",
            DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public YuanyangTeam updateArmy
        {
            get { return _updateArmy; }
            set { _updateArmy = value; }
        }

        /// <summary>
        /// Same null-handling as updateArmy, under tag 4 with key 0x22.
        /// </summary>
        private YuanyangTeam _newHelper = null;

        [ProtoMember(4, IsRequired = false, Name = @"newHelper",
            DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public YuanyangTeam newHelper
        {
            get { return _newHelper; }
            set { _newHelper = value; }
        }

        private readonly List<int> _masterList2 = new List<int>();

        /// <summary>
        /// Packed with a one-byte key: for [1, 2, 3] it writes key 0x2A, length 3, then 01 02 03,
        /// five bytes, versus six if each value had its own key.
        /// </summary>
        [ProtoMember(5, Name = @"masterList2", DataFormat = DataFormat.TwosComplement,
            Options = MemberSerializationOptions.Packed)]
        public List<int> masterList2
        {
            get { return _masterList2; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Extension store of HireArmy; nested teams in updateArmy and newHelper each keep their
        /// own.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Team list at tag 1 plus a timer at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"NpcArmyWatch")]
    public class NpcArmyWatch : IExtensible
    {
        private readonly List<YuanyangTeam> _army = new List<YuanyangTeam>();

        /// <summary>
        /// Decoded entries are appended in wire order, so list order matches what the sender wrote.
        /// </summary>
        [ProtoMember(1, Name = @"army", DataFormat = DataFormat.Default)]
        public List<YuanyangTeam> army
        {
            get { return _army; }
        }

        private int _lefttime;

        [ProtoMember(2, IsRequired = false, Name = @"lefttime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds two 64-bit amounts at tags 1 and 2 followed by a team list and timer at tags 3 and 4.
    /// Those tags differ from NpcArmyWatch's 1 and 2, so the two are not interchangeable on the
    /// wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RefreshNpcArmy")]
    public class RefreshNpcArmy : IExtensible
    {
        private long _feiqian;

        [ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long feiqian
        {
            get { return _feiqian; }
            set { _feiqian = value; }
        }

        private long _tongbao;

        [ProtoMember(2, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long tongbao
        {
            get { return _tongbao; }
            set { _tongbao = value; }
        }

        private readonly List<YuanyangTeam> _army = new List<YuanyangTeam>();

        [ProtoMember(3, Name = @"army", DataFormat = DataFormat.Default)]
        public List<YuanyangTeam> army
        {
            get { return _army; }
        }

        /// <summary>
        /// The explicit default(int) is the same zero the other int fields get implicitly; it must
        /// stay equal to the DefaultValue for the omit-on-default rule to round-trip.
        /// </summary>
        private int _lefttime = default(int);

        [ProtoMember(4, IsRequired = false, Name = @"lefttime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Last extension hook in the file, using the same lazy-create call as every other class
        /// here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
