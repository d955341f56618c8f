/*
 * Outgoing protobuf-net message that names one mail by its integer mailId.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ReadMail")]
	[global::System.Serializable]
	public class ReadMail : global::ProtoBuf.IExtensible
	{
		public ReadMail() { }

		private int _mailId = default(int);
		/// <summary>
		/// Varint under key 0x08, so a mailId of 5 is sent as 08 05. A mailId of 0 equals the
		/// default and produces no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
