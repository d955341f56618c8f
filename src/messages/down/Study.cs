/*
 * Defines the Study message for protobuf-net: an optional CaptainInfo, a list of UpdateItem
 * records, a money amount as a signed 64-bit varint and an optional UpdateShip, on fields 1 to 4.
 * The two nested messages stay null when missing, the list starts empty, and money reads back as 0
 * when absent. Unlike UpStar, it has no feiqian or tongbao fields.
 */
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"Study")]
	[global::System.Serializable]
	public class Study : global::ProtoBuf.IExtensible
	{
		public Study() { }

		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}

		private readonly global::System.Collections.Generic.List<messages.down.UpdateItem> _updateItem = new global::System.Collections.Generic.List<messages.down.UpdateItem>();
		/// <summary>
		/// Each UpdateItem travels as its own record under field 2, and decoding into an existing
		/// instance appends to this list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		private long _money = default(long);
		/// <summary>
		/// money is field 3 here but field 2 in Hire, because numbering is per message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}

		private messages.down.UpdateShip _updateShip = default(messages.down.UpdateShip);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
