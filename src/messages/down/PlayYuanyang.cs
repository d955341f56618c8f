/*
 * Defines the largest protobuf-net message in this set: a snapshot that mixes repeated city, team,
 * booty, capacity and task lists with packed int lists, a single nested main task and optional
 * scalar counters and flags. Every list is created at construction, has only a getter and is
 * filled by the serializer adding elements, so each property is never null. Scalars and the nested
 * task follow the same rule as the other messages: default values are not written, and absent tags
 * leave those defaults. Tags run from 1 to 17, and unknown ones go to the extension object.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"PlayYuanyang")]
	public class PlayYuanyang : IExtensible
	{
		public PlayYuanyang() {}
		/// <summary>
		/// Readonly and initialised here, so callers add to updateCity rather than assign it;
		/// decoding into a reused instance appends to whatever it already holds.
		/// </summary>
		private readonly List<YuanyangCity> _updateCity = new List<YuanyangCity>();
		[ProtoMember(1, Name=@"updateCity", DataFormat = DataFormat.Default)]
		public List<YuanyangCity> updateCity
		{
			get { return _updateCity; }
		}

		private int _wuzi;
		[ProtoMember(2, IsRequired = false, Name=@"wuzi", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int wuzi
		{
			get { return _wuzi; }
			set { _wuzi = value; }
		}
		private int _dayWuziStatus;
		[ProtoMember(3, IsRequired = false, Name=@"dayWuziStatus", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayWuziStatus
		{
			get { return _dayWuziStatus; }
			set { _dayWuziStatus = value; }
		}
		/// <summary>
		/// Each YuanyangTeam is written as a separate length-prefixed tag 4 entry, in list order,
		/// and an empty list adds no bytes.
		/// </summary>
		private readonly List<YuanyangTeam> _helperlist = new List<YuanyangTeam>();
		[ProtoMember(4, Name=@"helperlist", DataFormat = DataFormat.Default)]
		public List<YuanyangTeam> helperlist
		{
			get { return _helperlist; }
		}

		private readonly List<int> _masterList2 = new List<int>();
		/// <summary>
		/// Packed encoding puts all values in one length-delimited block: [1, 2, 3] becomes key
		/// 0x2A, length 3, then 0x01 0x02 0x03, instead of three key-value pairs.
		/// </summary>
		[ProtoMember(5, Name=@"masterList2", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public List<int> masterList2
		{
			get { return _masterList2; }
		}

		private readonly List<Booty> _treasure = new List<Booty>();
		[ProtoMember(6, Name=@"treasure", DataFormat = DataFormat.Default)]
		public List<Booty> treasure
		{
			get { return _treasure; }
		}

		private int _freeDiaonum;
		[ProtoMember(7, IsRequired = false, Name=@"freeDiaonum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int freeDiaonum
		{
			get { return _freeDiaonum; }
			set { _freeDiaonum = value; }
		}
		private int _diaoTongbao;
		[ProtoMember(8, IsRequired = false, Name=@"diaoTongbao", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int diaoTongbao
		{
			get { return _diaoTongbao; }
			set { _diaoTongbao = value; }
		}
		private readonly List<int> _openBadge = new List<int>();
		/// <summary>
		/// Also packed; the key is 0x4A (tag 9, wire type 2), and a negative element still takes
		/// ten bytes inside the block.
		/// </summary>
		[ProtoMember(9, Name=@"openBadge", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public List<int> openBadge
		{
			get { return _openBadge; }
		}

		private readonly List<UpCapacityInfo> _upCapacitylist = new List<UpCapacityInfo>();
		[ProtoMember(10, Name=@"upCapacitylist", DataFormat = DataFormat.Default)]
		public List<UpCapacityInfo> upCapacitylist
		{
			get { return _upCapacitylist; }
		}

		/// <summary>
		/// The only single nested message here; when null it is not written, and a receiver gets
		/// null, so callers must test it before reading fields.
		/// </summary>
		private TaskInfo _mainTask;
		[ProtoMember(11, IsRequired = false, Name=@"mainTask", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TaskInfo mainTask
		{
			get { return _mainTask; }
			set { _mainTask = value; }
		}
		/// <summary>
		/// dailyTask, rewardTask and achievement all hold TaskInfo but under tags 12, 13 and 14, so
		/// the receiver sorts entries into lists by tag alone.
		/// </summary>
		private readonly List<TaskInfo> _dailyTask = new List<TaskInfo>();
		[ProtoMember(12, Name=@"dailyTask", DataFormat = DataFormat.Default)]
		public List<TaskInfo> dailyTask
		{
			get { return _dailyTask; }
		}

		private readonly List<TaskInfo> _rewardTask = new List<TaskInfo>();
		[ProtoMember(13, Name=@"rewardTask", DataFormat = DataFormat.Default)]
		public List<TaskInfo> rewardTask
		{
			get { return _rewardTask; }
		}

		private readonly List<TaskInfo> _achievement = new List<TaskInfo>();
		[ProtoMember(14, Name=@"achievement", DataFormat = DataFormat.Default)]
		public List<TaskInfo> achievement
		{
			get { return _achievement; }
		}

		/// <summary>
		/// false is the default and is omitted, so a receiver cannot tell false from not sent.
		/// </summary>
		private bool _isRewardChanged;
		[ProtoMember(15, IsRequired = false, Name=@"isRewardChanged", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isRewardChanged
		{
			get { return _isRewardChanged; }
			set { _isRewardChanged = value; }
		}
		private int _diaoMoney;
		[ProtoMember(16, IsRequired = false, Name=@"diaoMoney", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int diaoMoney
		{
			get { return _diaoMoney; }
			set { _diaoMoney = value; }
		}
		private int _power;
		/// <summary>
		/// power is the last tag, 17; keys for tags 16 and above need two bytes, since a one-byte
		/// key only reaches tag 15.
		/// </summary>
		[ProtoMember(17, IsRequired = false, Name=@"power", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		private IExtension extensionObject;

		/// <summary>
		/// Stores tags beyond 17, or any tag this class does not map, so they round-trip unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
