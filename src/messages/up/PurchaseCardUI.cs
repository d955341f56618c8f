/*
 * Declares a protobuf-net contract with no fields; it encodes to zero bytes, so only its type
 * tells the receiver anything.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseCardUI")]
	[global::System.Serializable]
	public class PurchaseCardUI : global::ProtoBuf.IExtensible
	{
		public PurchaseCardUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
