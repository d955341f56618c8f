/*
 * Defines a protobuf-net message that returns two long totals, a list of UpdateItem entries and an
 * int wuzi count. Scalars equal to zero are omitted. The list is created here, has no setter and
 * is filled by the serializer appending to it.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"UseWuziCard")]
	public class UseWuziCard : IExtensible
	{
		public UseWuziCard() {}
		private long _feiqian;
		[ProtoMember(1, IsRequired = false, Name=@"feiqian", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		private long _tongbao;
		[ProtoMember(2, IsRequired = false, Name=@"tongbao", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}
		/// <summary>
		/// Items are appended on decode, so reusing an instance without clearing this list first
		/// yields duplicate entries.
		/// </summary>
		private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
		[ProtoMember(3, Name=@"updateItem", DataFormat = DataFormat.Default)]
		public List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		/// <summary>
		/// wuzi is tag 4 here but tag 1 in GetDayWuzi and tag 2 in PlayYuanyang; each type uses its
		/// own numbering.
		/// </summary>
		private int _wuzi;
		[ProtoMember(4, IsRequired = false, Name=@"wuzi", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int wuzi
		{
			get { return _wuzi; }
			set { _wuzi = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
