/*
 * Defines a protobuf-net contract that packs a large state snapshot into one message: identity
 * strings, counters, flags, nested records, and lists of packed integer ids. Each property pairs a
 * private backing field with a ProtoMember tag from 1 to 91. The tag, not the C# name, identifies
 * the field on the wire, so a tag must never be renumbered or reused. Optional members carry a
 * DefaultValue, so a value equal to that default is not written and is restored from the field
 * initializer on read. Repeated members are get-only lists created once per instance, which the
 * serializer fills by appending. Fields with tags the class does not declare are kept in the
 * extension object.
 */
namespace messages.down{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
  using System.ComponentModel;

	/// <summary>
	/// Serializable also allows .NET binary or runtime serialization, while ProtoContract opts the
	/// type into protobuf-net. With protobuf-net, only members that carry a ProtoMember attribute
	/// are serialized.
	/// </summary>
	[System.Serializable, ProtoContract(Name="PlayGame")]
	public class PlayGame : IExtensible
	{
		/// <summary>
		/// String backing fields start as "" rather than null, so a message read without this tag
		/// still returns an empty string.
		/// </summary>
		private string _plat = "";
		/// <summary>
		/// Tag 1 with DefaultValue(""): when plat is "", nothing is emitted. Otherwise the key byte
		/// (1&lt;&lt;3)|2 = 0x0A is followed by a length prefix and the UTF-8 bytes, e.g. "ab"
		/// becomes 0A 02 61 62.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="plat", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string plat
		{
			get { return _plat; }
			set { _plat = value; }
		}

		private string _server = "";
		[ProtoMember(2, IsRequired = false, Name="server", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string server
		{
			get { return _server; }
			set { _server = value; }
		}

		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// TwosComplement encodes this int as a plain varint. Small non-negative values are cheap,
		/// e.g. sex = 1 is written as key (4&lt;&lt;3)|0 = 0x20 then 0x01. Any negative int costs
		/// ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		private int _sex;
		[ProtoMember(4, IsRequired = false, Name="sex", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		/// <summary>
		/// Because DefaultValue is 0, a zero campid is never emitted. A reader therefore cannot
		/// tell an explicit zero from an absent field, and the same holds for every int, long and
		/// bool member below.
		/// </summary>
		private int _campid;
		[ProtoMember(5, IsRequired = false, Name="campid", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}

		private string _resid = "";
		[ProtoMember(6, IsRequired = false, Name="resid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string resid
		{
			get { return _resid; }
			set { _resid = value; }
		}

		private int _honor;
		[ProtoMember(7, IsRequired = false, Name="honor", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int honor
		{
			get { return _honor; }
			set { _honor = value; }
		}

		private int _roleLevel;
		[ProtoMember(8, IsRequired = false, Name="roleLevel", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int roleLevel
		{
			get { return _roleLevel; }
			set { _roleLevel = value; }
		}

		/// <summary>
		/// The long counters also use varint encoding, so a value up to 127 takes one byte. A value
		/// near long.MaxValue takes nine bytes, and a negative value takes ten.
		/// </summary>
		private long _money;
		[ProtoMember(9, IsRequired = false, Name="money", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}

		private long _feiqian;
		[ProtoMember(10, IsRequired = false, Name="feiqian", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao;
		[ProtoMember(11, IsRequired = false, Name="tongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		/// <summary>
		/// Nested-message members default to null and stay null when the tag is absent, so readers
		/// of zone must check for null. When set, the value is written as key (12&lt;&lt;3)|2 =
		/// 0x62, then a length, then the embedded message bytes.
		/// </summary>
		private Zone _zone;
		[ProtoMember(12, IsRequired = false, Name="zone", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public Zone zone
		{
			get { return _zone; }
			set { _zone = value; }
		}
		private int _vipLevel;
		[ProtoMember(13, IsRequired = false, Name="vipLevel", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		private int _vtb;
		[ProtoMember(14, IsRequired = false, Name="vtb", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int vtb
		{
			get { return _vtb; }
			set { _vtb = value; }
		}

		/// <summary>
		/// Bool members are varints holding 0 or 1. With DefaultValue(false), only true is written
		/// on the wire.
		/// </summary>
		private bool _gamemaster;
		[ProtoMember(15, IsRequired = false, Name="gamemaster", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool gamemaster
		{
			get { return _gamemaster; }
			set { _gamemaster = value; }
		}

		private bool _isCombo;
		/// <summary>
		/// Tags 1 to 15 fit in a one-byte key. From tag 16 onward the key needs two bytes, e.g.
		/// (16&lt;&lt;3)|0 = 128 encodes as 0x80 0x01.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name="isCombo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isCombo
		{
			get { return _isCombo; }
			set { _isCombo = value; }
		}
		private int _snum;
		[ProtoMember(17, IsRequired = false, Name="snum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int snum
		{
			get { return _snum; }
			set { _snum = value; }
		}

		private int _snumTongbao;
		[ProtoMember(18, IsRequired = false, Name="snumTongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int snumTongbao
		{
			get { return _snumTongbao; }
			set { _snumTongbao = value; }
		}

		private int _freeAddsnum;
		[ProtoMember(19, IsRequired = false, Name="freeAddsnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int freeAddsnum
		{
			get { return _freeAddsnum; }
			set { _freeAddsnum = value; }
		}

		private int _stockNum;
		[ProtoMember(20, IsRequired = false, Name="stockNum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int stockNum
		{
			get { return _stockNum; }
			set { _stockNum = value; }
		}

		private int _treasureNum;
		[ProtoMember(21, IsRequired = false, Name="treasureNum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int treasureNum
		{
			get { return _treasureNum; }
			set { _treasureNum = value; }
		}

		/// <summary>
		/// Repeated members have no setter and a readonly backing list, so callers fill them with
		/// Add. The list is never null. During deserialization protobuf-net appends to this
		/// existing list. Merging into an instance that already holds items therefore adds to them
		/// and does not replace them.
		/// </summary>
		private readonly List<CaptainInfo> _captainlist = new List<CaptainInfo>();
		/// <summary>
		/// No DefaultValue or IsRequired here. An empty list writes nothing, and each CaptainInfo
		/// is written as its own length-delimited entry under tag 22.
		/// </summary>
		[ProtoMember(22, Name="captainlist", DataFormat = DataFormat.Default)]
		public List<CaptainInfo> captainlist
		{
			get { return _captainlist; }
		}

		private readonly List<ShipDetail> _shiplist = new List<ShipDetail>();
		[ProtoMember(23, Name="shiplist", DataFormat = DataFormat.Default)]
		public List<ShipDetail> shiplist
		{
			get { return _shiplist; }
		}

		/// <summary>
		/// Packed lists write all elements as one length-delimited block instead of one keyed entry
		/// per element. For example, [1, 2, 300] becomes key (24&lt;&lt;3)|2 = 194 as 0xC2 0x01,
		/// then length 4, then 01 02 AC 02.
		/// </summary>
		private readonly List<int> _masterList = new List<int>();
		[ProtoMember(24, Name="masterList", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> masterList
		{
			get { return _masterList; }
		}

		private int _arrivenowTongbao;
		[ProtoMember(25, IsRequired = false, Name="arrivenowTongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int arrivenowTongbao
		{
			get { return _arrivenowTongbao; }
			set { _arrivenowTongbao = value; }
		}

		private int _freeArrivenum;
		[ProtoMember(26, IsRequired = false, Name="freeArrivenum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int freeArrivenum
		{
			get { return _freeArrivenum; }
			set { _freeArrivenum = value; }
		}

		private readonly List<int> _openGoods = new List<int>();
		[ProtoMember(27, Name="openGoods", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> openGoods
		{
			get { return _openGoods; }
		}

		/// <summary>
		/// Holds UpdateItem records with tag 28. Like the other message lists, each element is a
		/// separate length-delimited entry, so an element cannot be packed.
		/// </summary>
		private readonly List<UpdateItem> _itemlist = new List<UpdateItem>();
		[ProtoMember(28, Name="itemlist", DataFormat = DataFormat.Default)]
		public List<UpdateItem> itemlist
		{
			get { return _itemlist; }
		}

		private int _isSeaking;
		[ProtoMember(29, IsRequired = false, Name="isSeaking", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int isSeaking
		{
			get { return _isSeaking; }
			set { _isSeaking = value; }
		}

		private int _pubnum;
		[ProtoMember(30, IsRequired = false, Name="pubnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int pubnum
		{
			get { return _pubnum; }
			set { _pubnum = value; }
		}

		private int _pubnumMax;
		[ProtoMember(31, IsRequired = false, Name="pubnumMax", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int pubnumMax
		{
			get { return _pubnumMax; }
			set { _pubnumMax = value; }
		}

		private int _pubnumTongbao;
		[ProtoMember(32, IsRequired = false, Name="pubnumTongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int pubnumTongbao
		{
			get { return _pubnumTongbao; }
			set { _pubnumTongbao = value; }
		}

		private int _freeAddpubnum;
		[ProtoMember(33, IsRequired = false, Name="freeAddpubnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int freeAddpubnum
		{
			get { return _freeAddpubnum; }
			set { _freeAddpubnum = value; }
		}

		private int _captainMax;
		[ProtoMember(34, IsRequired = false, Name="captainMax", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int captainMax
		{
			get { return _captainMax; }
			set { _captainMax = value; }
		}

		private readonly List<int> _pubid = new List<int>();
		[ProtoMember(35, Name="pubid", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> pubid
		{
			get { return _pubid; }
		}

		private int _sysUnread;
		[ProtoMember(36, IsRequired = false, Name="sysUnread", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int sysUnread
		{
			get { return _sysUnread; }
			set { _sysUnread = value; }
		}

		private int _roleUnread;
		[ProtoMember(37, IsRequired = false, Name="roleUnread", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int roleUnread
		{
			get { return _roleUnread; }
			set { _roleUnread = value; }
		}

		private int _accessory;
		[ProtoMember(38, IsRequired = false, Name="accessory", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int accessory
		{
			get { return _accessory; }
			set { _accessory = value; }
		}

		private int _fbnum;
		[ProtoMember(39, IsRequired = false, Name="fbnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int fbnum
		{
			get { return _fbnum; }
			set { _fbnum = value; }
		}

		private int _fbnumTongbao;
		[ProtoMember(40, IsRequired = false, Name="fbnumTongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int fbnumTongbao
		{
			get { return _fbnumTongbao; }
			set { _fbnumTongbao = value; }
		}

		private int _freeAddfbnum;
		[ProtoMember(41, IsRequired = false, Name="freeAddfbnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int freeAddfbnum
		{
			get { return _freeAddfbnum; }
			set { _freeAddfbnum = value; }
		}

		/// <summary>
		/// mainTask is a single optional TaskInfo, while dailyTask, rewardTask and achievement
		/// below are lists of the same type. Each of these lives under its own tag, so their
		/// contents never mix on the wire.
		/// </summary>
		private TaskInfo _mainTask;
		[ProtoMember(42, IsRequired = false, Name="mainTask", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public TaskInfo mainTask
		{
			get { return _mainTask; }
			set { _mainTask = value; }
		}

		private readonly List<TaskInfo> _dailyTask = new List<TaskInfo>();
		[ProtoMember(43, Name="dailyTask", DataFormat = DataFormat.Default)]
		public List<TaskInfo> dailyTask
		{
			get { return _dailyTask; }
		}

		private readonly List<TaskInfo> _rewardTask = new List<TaskInfo>();
		[ProtoMember(44, Name="rewardTask", DataFormat = DataFormat.Default)]
		public List<TaskInfo> rewardTask
		{
			get { return _rewardTask; }
		}

		private readonly List<TaskInfo> _achievement = new List<TaskInfo>();
		[ProtoMember(45, Name="achievement", DataFormat = DataFormat.Default)]
		public List<TaskInfo> achievement
		{
			get { return _achievement; }
		}

		/// <summary>
		/// The five packed int lists data1 to data5 share one layout and differ only by tag, 46 to
		/// 50. Code that reads them must know which tag carries which meaning, since the type gives
		/// no hint.
		/// </summary>
		private readonly List<int> _data1 = new List<int>();
		[ProtoMember(46, Name="data1", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> data1
		{
			get { return _data1; }
		}

		private readonly List<int> _data2 = new List<int>();
		[ProtoMember(47, Name="data2", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> data2
		{
			get { return _data2; }
		}

		private readonly List<int> _data3 = new List<int>();
		[ProtoMember(48, Name="data3", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> data3
		{
			get { return _data3; }
		}

		private readonly List<int> _data4 = new List<int>();
		[ProtoMember(49, Name="data4", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> data4
		{
			get { return _data4; }
		}

		private readonly List<int> _data5 = new List<int>();
		[ProtoMember(50, Name="data5", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> data5
		{
			get { return _data5; }
		}

		private int _cmpfbNum;
		[ProtoMember(51, IsRequired = false, Name="cmpfbNum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int cmpfbNum
		{
			get { return _cmpfbNum; }
			set { _cmpfbNum = value; }
		}

		private int _cmpfbTongbao;
		[ProtoMember(52, IsRequired = false, Name="cmpfbTongbao", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int cmpfbTongbao
		{
			get { return _cmpfbTongbao; }
			set { _cmpfbTongbao = value; }
		}

		/// <summary>
		/// serverTimestamp is a long varint like the currency counters. The code sets no unit or
		/// epoch for it, so any conversion lives with the code that uses it.
		/// </summary>
		private long _serverTimestamp;
		[ProtoMember(53, IsRequired = false, Name="serverTimestamp", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long serverTimestamp
		{
			get { return _serverTimestamp; }
			set { _serverTimestamp = value; }
		}

		/// <summary>
		/// openCities is packed with the same rules as masterList. An empty list emits no bytes, so
		/// a reader sees it as empty, never as null.
		/// </summary>
		private readonly List<int> _openCities = new List<int>();
		[ProtoMember(54, Name="openCities", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> openCities
		{
			get { return _openCities; }
		}

		private int _firstRecharge;
		[ProtoMember(55, IsRequired = false, Name="firstRecharge", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int firstRecharge
		{
			get { return _firstRecharge; }
			set { _firstRecharge = value; }
		}

		/// <summary>
		/// treasure and rawTreasure both hold Booty under separate tags, 56 and 57. Items added to
		/// one list never appear in the other.
		/// </summary>
		private readonly List<Booty> _treasure = new List<Booty>();
		[ProtoMember(56, Name="treasure", DataFormat = DataFormat.Default)]
		public List<Booty> treasure
		{
			get { return _treasure; }
		}

		private readonly List<Booty> _rawTreasure = new List<Booty>();
		[ProtoMember(57, Name="rawTreasure", DataFormat = DataFormat.Default)]
		public List<Booty> rawTreasure
		{
			get { return _rawTreasure; }
		}

		private readonly List<ActInfo> _actlist = new List<ActInfo>();
		[ProtoMember(58, Name="actlist", DataFormat = DataFormat.Default)]
		public List<ActInfo> actlist
		{
			get { return _actlist; }
		}

		private bool _isRewardChanged;
		[ProtoMember(59, IsRequired = false, Name="isRewardChanged", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isRewardChanged
		{
			get { return _isRewardChanged; }
			set { _isRewardChanged = value; }
		}

		private int _dareAwardStatus;
		[ProtoMember(60, IsRequired = false, Name="dareAwardStatus", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int dareAwardStatus
		{
			get { return _dareAwardStatus; }
			set { _dareAwardStatus = value; }
		}

		private long _shell;
		[ProtoMember(61, IsRequired = false, Name="shell", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long shell
		{
			get { return _shell; }
			set { _shell = value; }
		}

		private int _timedLoginStatus;
		[ProtoMember(62, IsRequired = false, Name="timedLoginStatus", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int timedLoginStatus
		{
			get { return _timedLoginStatus; }
			set { _timedLoginStatus = value; }
		}

		/// <summary>
		/// signlist is a repeated IdNum message. Elements keep the order in which they are written
		/// and appended.
		/// </summary>
		private readonly List<IdNum> _signlist = new List<IdNum>();
		[ProtoMember(63, Name="signlist", DataFormat = DataFormat.Default)]
		public List<IdNum> signlist
		{
			get { return _signlist; }
		}

		private int _signLeftday;
		[ProtoMember(64, IsRequired = false, Name="signLeftday", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int signLeftday
		{
			get { return _signLeftday; }
			set { _signLeftday = value; }
		}

		private bool _hintRandShop;
		[ProtoMember(65, IsRequired = false, Name="hintRandShop", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool hintRandShop
		{
			get { return _hintRandShop; }
			set { _hintRandShop = value; }
		}

		private long _pearl;
		[ProtoMember(66, IsRequired = false, Name="pearl", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long pearl
		{
			get { return _pearl; }
			set { _pearl = value; }
		}

		private bool _hintPearlShop;
		[ProtoMember(67, IsRequired = false, Name="hintPearlShop", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool hintPearlShop
		{
			get { return _hintPearlShop; }
			set { _hintPearlShop = value; }
		}

		/// <summary>
		/// openFormula uses the same packed varint layout as masterList.
		/// </summary>
		private readonly List<int> _openFormula = new List<int>();
		[ProtoMember(68, Name="openFormula", DataFormat = DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
		public List<int> openFormula
		{
			get { return _openFormula; }
		}

		/// <summary>
		/// timeTask is a TimeTaskInfo message with a null default, like zone, so null checks apply
		/// here too.
		/// </summary>
		private TimeTaskInfo _timeTask;
		[ProtoMember(69, IsRequired = false, Name="timeTask", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public TimeTaskInfo timeTask
		{
			get { return _timeTask; }
			set { _timeTask = value; }
		}

		private int _fuliVip;
		[ProtoMember(70, IsRequired = false, Name="fuliVip", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int fuliVip
		{
			get { return _fuliVip; }
			set { _fuliVip = value; }
		}

		/// <summary>
		/// fuliLevelTask reuses TaskInfo as a single optional message, separate from the TaskInfo
		/// lists at tags 43 to 45.
		/// </summary>
		private TaskInfo _fuliLevelTask;
		[ProtoMember(71, IsRequired = false, Name="fuliLevelTask", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public TaskInfo fuliLevelTask
		{
			get { return _fuliLevelTask; }
			set { _fuliLevelTask = value; }
		}

		private bool _fuliPurchaseCard;
		[ProtoMember(72, IsRequired = false, Name="fuliPurchaseCard", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool fuliPurchaseCard
		{
			get { return _fuliPurchaseCard; }
			set { _fuliPurchaseCard = value; }
		}

		/// <summary>
		/// caribHost, caribPort and caribIsOpen are independent optional fields. An absent host
		/// reads as "", the port as 0 and the flag as false, so each may be missing on its own.
		/// </summary>
		private string _caribHost = "";
		[ProtoMember(73, IsRequired = false, Name="caribHost", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string caribHost
		{
			get { return _caribHost; }
			set { _caribHost = value; }
		}

		private int _caribPort;
		[ProtoMember(74, IsRequired = false, Name="caribPort", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int caribPort
		{
			get { return _caribPort; }
			set { _caribPort = value; }
		}

		private bool _caribIsOpen;
		[ProtoMember(75, IsRequired = false, Name="caribIsOpen", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool caribIsOpen
		{
			get { return _caribIsOpen; }
			set { _caribIsOpen = value; }
		}

		private bool _hintAwardCode;
		[ProtoMember(76, IsRequired = false, Name="hintAwardCode", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool hintAwardCode
		{
			get { return _hintAwardCode; }
			set { _hintAwardCode = value; }
		}

		private string _zoneId = "";
		[ProtoMember(77, IsRequired = false, Name="zoneId", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}

		/// <summary>
		/// cTime is a long varint that, like serverTimestamp, gets no unit from the code.
		/// </summary>
		private long _cTime;
		[ProtoMember(78, IsRequired = false, Name="cTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long cTime
		{
			get { return _cTime; }
			set { _cTime = value; }
		}

		private bool _firstLogin;
		[ProtoMember(79, IsRequired = false, Name="firstLogin", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool firstLogin
		{
			get { return _firstLogin; }
			set { _firstLogin = value; }
		}

		private long _starfish;
		[ProtoMember(80, IsRequired = false, Name="starfish", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long starfish
		{
			get { return _starfish; }
			set { _starfish = value; }
		}

		private string _inviteCode = "";
		[ProtoMember(81, IsRequired = false, Name="inviteCode", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string inviteCode
		{
			get { return _inviteCode; }
			set { _inviteCode = value; }
		}

		private bool _inviteCodeFilled;
		[ProtoMember(82, IsRequired = false, Name="inviteCodeFilled", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool inviteCodeFilled
		{
			get { return _inviteCodeFilled; }
			set { _inviteCodeFilled = value; }
		}

		private int _titleId;
		[ProtoMember(83, IsRequired = false, Name="titleId", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}

		private int _arrivenowCardnum;
		[ProtoMember(84, IsRequired = false, Name="arrivenowCardnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int arrivenowCardnum
		{
			get { return _arrivenowCardnum; }
			set { _arrivenowCardnum = value; }
		}

		private int _cmpfbCardnum;
		[ProtoMember(85, IsRequired = false, Name="cmpfbCardnum", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int cmpfbCardnum
		{
			get { return _cmpfbCardnum; }
			set { _cmpfbCardnum = value; }
		}

		private string _shortid = "";
		[ProtoMember(86, IsRequired = false, Name="shortid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string shortid
		{
			get { return _shortid; }
			set { _shortid = value; }
		}

		/// <summary>
		/// fuliIapGift and fuliIapNewbie are both IapGiftInfo with a null default, and are carried
		/// under tags 87 and 88.
		/// </summary>
		private IapGiftInfo _fuliIapGift;
		[ProtoMember(87, IsRequired = false, Name="fuliIapGift", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public IapGiftInfo fuliIapGift
		{
			get { return _fuliIapGift; }
			set { _fuliIapGift = value; }
		}

		private IapGiftInfo _fuliIapNewbie;
		[ProtoMember(88, IsRequired = false, Name="fuliIapNewbie", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public IapGiftInfo fuliIapNewbie
		{
			get { return _fuliIapNewbie; }
			set { _fuliIapNewbie = value; }
		}

		private string _roleid = "";
		[ProtoMember(89, IsRequired = false, Name="roleid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}

		private int _serverTimezone;
		[ProtoMember(90, IsRequired = false, Name="serverTimezone", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int serverTimezone
		{
			get { return _serverTimezone; }
			set { _serverTimezone = value; }
		}

		/// <summary>
		/// DefaultValue here resolves through the System.ComponentModel using directive to the same
		/// attribute as the fully qualified form above. A glory of 0 is therefore omitted just like
		/// the other longs.
		/// </summary>
		private long _glory;
		[ProtoMember(91, IsRequired = false, Name="glory", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
		public long glory
		{
			get { return _glory; }
			set { _glory = value; }
		}

		/// <summary>
		/// Holds data for fields read from the wire whose tags this class does not declare. It
		/// stays null until protobuf-net requests it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This explicit interface method lets the serializer fetch or lazily create the extension
		/// store through the shared Extensible helper. Because the backing field is passed by ref,
		/// the store the helper creates is kept on this instance for later writes.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
