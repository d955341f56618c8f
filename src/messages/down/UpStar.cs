/*
 * Defines the UpStar message for protobuf-net: an optional CaptainInfo, a list of UpdateItem
 * records, three signed 64-bit amounts and an optional UpdateShip, on fields 1 to 6. It keeps
 * Study's first three fields at the same numbers and adds feiqian and tongbao at 4 and 5. That
 * moves updateShip from field 4 to field 6, so the two layouts differ after field 3.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"UpStar")]
	[global::System.Serializable]
	public class UpStar : global::ProtoBuf.IExtensible
	{
		public UpStar() { }

		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		/// <summary>
		/// Null unless field 1 is present, so consumers must test it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}

		private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
		/// <summary>
		/// The list is readonly and built here, so it is not null. Repeated UpdateItem records are
		/// appended in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		private long _money = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}

		private long _feiqian = default(long);
		/// <summary>
		/// Zero is the default and is not written. A negative value takes ten bytes because
		/// TwosComplement sign-extends it to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		/// <summary>
		/// When an UpdateShip is present it is written under tag 32, which is field 6 with the
		/// length-delimited wire type. A null one is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.UpdateShip))]
		public messages.down.UpdateShip updateShip
		{
			get { return _updateShip; }
			set { _updateShip = value; }
		}
		/// <summary>
		/// Holds fields this contract does not list and is created on first need, so they are
		/// written back out on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
#pragma warning restore CS1591
