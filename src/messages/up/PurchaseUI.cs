/*
 * Outgoing protobuf-net message with no declared fields. An instance serializes to zero bytes
 * unless extension data was kept from an earlier read.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseUI")]
	[global::System.Serializable]
	public class PurchaseUI : global::ProtoBuf.IExtensible
	{
		public PurchaseUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
