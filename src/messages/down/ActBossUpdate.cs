namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	/// <summary>
	/// World boss state on the sea route: health, bounty, refresh countdown and the time left in
	/// the activity. Absent fields read back as 0 or an empty name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ActBossUpdate")]
	public class ActBossUpdate : IExtensible
	{
		public ActBossUpdate() {}
		/// <summary>
		/// Activity id; ActData gives the configured end time when it knows the id.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Activity name, shown when ActData does not know the id.
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// 1 while the activity runs; any other value means it has ended.
		/// </summary>
		private int _status;
		[ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Seconds until the activity ends, used when ActData does not know the id.
		/// </summary>
		private int _actLefttime;
		[ProtoMember(4, IsRequired = false, Name=@"actLefttime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int actLefttime
		{
			get { return _actLefttime; }
			set { _actLefttime = value; }
		}
		/// <summary>
		/// NPC id of the boss, for its name.
		/// </summary>
		private int _fooId;
		[ProtoMember(5, IsRequired = false, Name=@"fooId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int fooId
		{
			get { return _fooId; }
			set { _fooId = value; }
		}
		/// <summary>
		/// Generation of the boss, shown as the number in its title.
		/// </summary>
		private int _num;
		[ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		private long _life;
		[ProtoMember(7, IsRequired = false, Name=@"life", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long life
		{
			get { return _life; }
			set { _life = value; }
		}
		private long _lifemax;
		[ProtoMember(8, IsRequired = false, Name=@"lifemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lifemax
		{
			get { return _lifemax; }
			set { _lifemax = value; }
		}
		/// <summary>
		/// Bounty in the currency below.
		/// </summary>
		private long _money;
		[ProtoMember(9, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _currency;
		[ProtoMember(10, IsRequired = false, Name=@"currency", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int currency
		{
			get { return _currency; }
			set { _currency = value; }
		}
		/// <summary>
		/// Seconds until the boss refreshes; 0 means no refresh countdown.
		/// </summary>
		private int _lefttime;
		[ProtoMember(11, IsRequired = false, Name=@"lefttime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int lefttime
		{
			get { return _lefttime; }
			set { _lefttime = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
