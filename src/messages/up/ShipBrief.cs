/*
 * Outgoing protobuf-net message for ShipBrief that pairs an integer assignedId with a roleid
 * string.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ShipBrief")]
	[global::System.Serializable]
	public class ShipBrief : global::ProtoBuf.IExtensible
	{
		public ShipBrief() { }

		/// <summary>
		/// Id of the ship within roleid's fleet.
		/// </summary>
		private int _assignedId = default(int);
		/// <summary>
		/// Varint under key 0x08, so an assignedId of 3 becomes 08 03. An assignedId of 0 is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"assignedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int assignedId
		{
			get { return _assignedId; }
			set { _assignedId = value; }
		}

		private string _roleid = string.Empty;
		/// <summary>
		/// Length-delimited under key 0x12. An empty roleid is omitted, so a message with both
		/// fields at their defaults serializes to zero bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
