/*
 * Declares protobuf-net message contracts as plain property bags; each public property is bound to
 * a field tag and an encoding by its attributes, and the classes hold no logic beyond accessors
 * and the extension hook. CompeteUI and CompeteWatchLast share one identical layout, and both nest
 * Competitor records and lists of CompeteAct entries. CompeteJoin and CompeteExit share another
 * layout. FightWatchYY declares nothing and only keeps extension data. No state is shared between
 * instances and no call order is needed, but a payload only makes sense when read with a class
 * whose tag layout matches the writer's.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
    /// <summary>
    /// Tags 1 to 8 fix the wire layout: renumbering a member or changing its type breaks decoding
    /// of payloads written with the old layout, and new members need unused tag numbers.
    /// CompeteWatchLast repeats this layout exactly, so a payload of either class decodes field for
    /// field into the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteUI")]
    public class CompeteUI : ProtoBuf.IExtensible
    {
        /// <summary>
        /// When tag 1 is absent, cityid keeps this field's initial 0, which matches the
        /// DefaultValue below. The two must stay equal, because the serializer leaves a value equal
        /// to DefaultValue unwritten and the reader does not assign it back.
        /// </summary>
        private int _cityid;
        /// <summary>
        /// TwosComplement writes the int as a plain varint after key 8 (tag 1, wire type 0). For
        /// example, 300 becomes the bytes 0xAC 0x02, while a negative value is sign-extended to 64
        /// bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _status;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _lefttime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }
        /// <summary>
        /// The bool goes out as a one-byte varint under tag 4. False equals the declared default
        /// and is not written, so a reader cannot tell an explicit false from a missing field.
        /// </summary>
        private bool _isJoined;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isJoined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isJoined
        {
            get { return _isJoined; }
            set { _isJoined = value; }
        }
        /// <summary>
        /// A single nested record under tag 5, written with a length prefix. Null matches the
        /// DefaultValue and is omitted, and when a payload lacks tag 5 the property stays null, so
        /// readers have to check it before use.
        /// </summary>
        private Competitor _governor = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"governor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Competitor governor
        {
            get { return _governor; }
            set { _governor = value; }
        }
        /// <summary>
        /// FixedSize stores the float as four bytes after key 53 (tag 6, wire type 5), whatever its
        /// value. 0.0f equals the default and is skipped.
        /// </summary>
        private float _armPercent;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"armPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float armPercent
        {
            get { return _armPercent; }
            set { _armPercent = value; }
        }
        /// <summary>
        /// The field is readonly and the property has no setter, so the list is never null, and the
        /// deserializer adds each decoded tag-7 entry to this existing instance. Decoding into an
        /// object that already holds entries therefore appends to them rather than replacing them.
        /// Each entry is written as its own length-prefixed record, so wire order is list order.
        /// </summary>
        private readonly List<Competitor> _competitorlist = new List<Competitor>();
        [global::ProtoBuf.ProtoMember(7, Name=@"competitorlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Competitor> competitorlist
        {
            get { return _competitorlist; }
        }
		
        /// <summary>
        /// Handled like competitorlist, holding CompeteAct records under tag 8; an empty list
        /// writes nothing at all.
        /// </summary>
        private readonly List<CompeteAct> _actionlist = new List<CompeteAct>();
        [global::ProtoBuf.ProtoMember(8, Name=@"actionlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CompeteAct> actionlist
        {
            get { return _actionlist; }
        }
  
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they survive a decode and are
        /// written back out on re-serialization. Extensible.GetExtensionObject creates the store
        /// only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a packed int list and a list of YuanyangTeam entries next to cityid and pos; its
    /// tags 1 to 4 do not match the layout of the neighbouring classes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteWatch")]
    public class CompeteWatch : ProtoBuf.IExtensible
    {
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// The explicit 0 initializer equals the DefaultValue, so pos 0 is never sent and an absent
        /// tag 2 reads back as 0.
        /// </summary>
        private int _pos = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Never null and filled by appending, as with the other list members; each YuanyangTeam
        /// goes out as a separate length-prefixed record under tag 3.
        /// </summary>
        private readonly List<YuanyangTeam> _helperlist = new List<YuanyangTeam>();
        [global::ProtoBuf.ProtoMember(3, Name=@"helperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<YuanyangTeam> helperlist
        {
            get { return _helperlist; }
        }
		
        /// <summary>
        /// Packed puts all ints into one length-delimited record after key 34 (tag 4, wire type 2).
        /// For example, the list 1, 2, 300 is written as 34, 4, 0x01, 0x02, 0xAC, 0x02, and an
        /// empty list emits no record.
        /// </summary>
        private readonly List<int> _masterList2 = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> masterList2
        {
            get { return _masterList2; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CompeteExit declares the same four tags with the same types and defaults, so their encodings
    /// are interchangeable and only the class chosen by the receiver tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteJoin")]
    public class CompeteJoin : ProtoBuf.IExtensible
    {
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private bool _isJoined;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isJoined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isJoined
        {
            get { return _isJoined; }
            set { _isJoined = value; }
        }
        /// <summary>
        /// The long is a 64-bit varint after key 24 (tag 3). For example, 1000 encodes as 0xE8
        /// 0x07, 0 is omitted as the default, and a negative amount takes ten bytes.
        /// </summary>
        private long _money;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Optional nested record under tag 4; it stays null unless the payload carries it.
        /// </summary>
        private Competitor _UpdateCompetitor = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UpdateCompetitor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Competitor UpdateCompetitor
        {
            get { return _UpdateCompetitor; }
            set { _UpdateCompetitor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// Same tag layout as CompeteJoin; a change to one has to be mirrored in the other for payloads
    /// to stay interchangeable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteExit")]
    public class CompeteExit : ProtoBuf.IExtensible
    {
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private bool _isJoined;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isJoined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isJoined
        {
            get { return _isJoined; }
            set { _isJoined = value; }
        }
        private long _money;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private Competitor _UpdateCompetitor = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UpdateCompetitor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Competitor UpdateCompetitor
        {
            get { return _UpdateCompetitor; }
            set { _UpdateCompetitor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// Nested as a length-prefixed record inside the actionlist of CompeteUI and CompeteWatchLast,
    /// so its tags 1 to 7 are numbered independently of the enclosing message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteAct")]
    public class CompeteAct : ProtoBuf.IExtensible
    {
        private int _round;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// String members start as string.Empty, matching DefaultValue(""), so an empty id is
        /// omitted and reads back as empty rather than null. A non-empty value is written as UTF-8
        /// with a length prefix after key 18 (tag 2, wire type 2).
        /// </summary>
        private string _roleid1 = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleid1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleid1
        {
            get { return _roleid1; }
            set { _roleid1 = value; }
        }
        private int _pos1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int pos1
        {
            get { return _pos1; }
            set { _pos1 = value; }
        }
        private string _roleid2 = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleid2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleid2
        {
            get { return _roleid2; }
            set { _roleid2 = value; }
        }
        private int _pos2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int pos2
        {
            get { return _pos2; }
            set { _pos2 = value; }
        }
        /// <summary>
        /// Written under tag 6 like the other strings; nothing in this class ties it to roleid1 or
        /// roleid2, so any agreement between them rests on whoever fills the record.
        /// </summary>
        private string _winRoleid = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"winRoleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string winRoleid
        {
            get { return _winRoleid; }
            set { _winRoleid = value; }
        }
        /// <summary>
        /// Tag 7 is the highest tag here; unknown higher tags from a wider layout end up in
        /// extensionObject.
        /// </summary>
        private string _fightId = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightId
        {
            get { return _fightId; }
            set { _fightId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tags, types and defaults as CompeteUI; keeping the two in step keeps a payload of one
    /// readable as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompeteWatchLast")]
    public class CompeteWatchLast : ProtoBuf.IExtensible
    {
        private int _cityid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        private int _status;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _lefttime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int lefttime
        {
            get { return _lefttime; }
            set { _lefttime = value; }
        }
        private bool _isJoined;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isJoined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isJoined
        {
            get { return _isJoined; }
            set { _isJoined = value; }
        }
        private Competitor _governor = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"governor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Competitor governor
        {
            get { return _governor; }
            set { _governor = value; }
        }
        private float _armPercent;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"armPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float armPercent
        {
            get { return _armPercent; }
            set { _armPercent = value; }
        }
        private readonly List<Competitor> _competitorlist = new List<Competitor>();
        [global::ProtoBuf.ProtoMember(7, Name=@"competitorlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Competitor> competitorlist
        {
            get { return _competitorlist; }
        }
		
        private readonly List<CompeteAct> _actionlist = new List<CompeteAct>();
        [global::ProtoBuf.ProtoMember(8, Name=@"actionlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CompeteAct> actionlist
        {
            get { return _actionlist; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// Declares no members, so it encodes to an empty payload unless extension data was captured,
    /// and any fields in an incoming payload go into the extension store instead of being lost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightWatchYY")]
    public class FightWatchYY : ProtoBuf.IExtensible
    {	
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
