/*
 * Outgoing protobuf-net message for a RefreshShop request that carries one integer stockId.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"RefreshShop")]
	[global::System.Serializable]
	public class RefreshShop : global::ProtoBuf.IExtensible
	{
		public RefreshShop() { }

		private int _stockId = default(int);
		/// <summary>
		/// Varint under key 0x08: a stockId of 2 is sent as 08 02. A stockId of 0 is the default
		/// and is not written, so the receiver cannot tell it apart from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int stockId
		{
			get { return _stockId; }
			set { _stockId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
