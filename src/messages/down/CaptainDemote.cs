/*
 * Defines the CaptainDemote message: an optional CaptainInfo, the feiqian and tongbao values, a
 * list of UpdateItem changes and an optional UpdateShip, each read and written by protobuf-net
 * under a fixed field number. The two nested messages default to null and the list starts empty,
 * so a receiver sees null wherever the sender left a record out.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"CaptainDemote")]
	[global::System.Serializable]
	public class CaptainDemote : global::ProtoBuf.IExtensible
	{
		public CaptainDemote() { }

		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		/// <summary>
		/// A null reference equals the declared default and is not written. On reading it stays
		/// null unless field 1 is present, so consumers have to test for null before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}

		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		/// <summary>
		/// Readonly and preallocated, so deserialization adds UpdateItem records to this list
		/// instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
		[global::ProtoBuf.ProtoMember(4, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		/// <summary>
		/// Like updateCaptain, this stays null when field 5 is missing from the input.
		/// </summary>
		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.UpdateShip))]
		public messages.down.UpdateShip updateShip
		{
			get { return _updateShip; }
			set { _updateShip = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
