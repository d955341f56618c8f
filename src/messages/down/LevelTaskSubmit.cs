/*
 * Defines a protobuf-net message that carries two nested TaskInfo objects, several currency-like
 * long totals, a repeated list of UpdateItem entries and four int counters. Optional scalars equal
 * to zero are left off the wire. The nested tasks are written only when they are not null, and
 * after decoding they stay null if absent. The list is owned by the instance and filled by the
 * serializer through its getter.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"LevelTaskSubmit")]
	public class LevelTaskSubmit : IExtensible
	{
		public LevelTaskSubmit() {}
		private TaskInfo _updateLevelTask;
		/// <summary>
		/// A null reference matches DefaultValue(null) and is not written, so a reader must check
		/// for null before using it.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"updateLevelTask", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TaskInfo updateLevelTask
		{
			get { return _updateLevelTask; }
			set { _updateLevelTask = value; }
		}
		private TaskInfo _nextLevelTask;
		/// <summary>
		/// Encoded as a length-prefixed nested message; only its own non-default fields count
		/// toward that length.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"nextLevelTask", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TaskInfo nextLevelTask
		{
			get { return _nextLevelTask; }
			set { _nextLevelTask = value; }
		}
		private long _money;
		/// <summary>
		/// A long varint holds up to 64 bits; for example 300 encodes as 0xAC 0x02, while a
		/// negative value always takes ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}
		private long _feiqian;
		[ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		/// <summary>
		/// The list has no setter, so protobuf-net adds decoded items to this instance;
		/// deserialising into an object that already holds items appends to them rather than
		/// replacing them.
		/// </summary>
		private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
		/// <summary>
		/// With no IsRequired or DefaultValue, an empty list writes nothing, and each element
		/// becomes its own tag 5 entry.
		/// </summary>
		[ProtoMember(5, Name=@"updateItem", DataFormat = DataFormat.Default)]
		public List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		private long _pearl;
		[ProtoMember(6, IsRequired = false, Name=@"pearl", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long pearl
		{
			get { return _pearl; }
			set { _pearl = value; }
		}
		private long _shell;
		[ProtoMember(7, IsRequired = false, Name=@"shell", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long shell
		{
			get { return _shell; }
			set { _shell = value; }
		}
		private int _snum;
		/// <summary>
		/// snum and snumTongbao at tags 8 and 9, like fbnum and fbnumTongbao at 10 and 11, are
		/// independent optional ints, and each is dropped when it is zero.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"snum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int snum
		{
			get { return _snum; }
			set { _snum = value; }
		}
		private int _snumTongbao;
		[ProtoMember(9, IsRequired = false, Name=@"snumTongbao", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int snumTongbao
		{
			get { return _snumTongbao; }
			set { _snumTongbao = value; }
		}
		private int _fbnum;
		[ProtoMember(10, IsRequired = false, Name=@"fbnum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int fbnum
		{
			get { return _fbnum; }
			set { _fbnum = value; }
		}
		private int _fbnumTongbao;
		[ProtoMember(11, IsRequired = false, Name=@"fbnumTongbao", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int fbnumTongbao
		{
			get { return _fbnumTongbao; }
			set { _fbnumTongbao = value; }
		}
		private IExtension extensionObject;

		/// <summary>
		/// Unknown fields, such as tags above 11 from a newer sender, are kept here and written
		/// back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
