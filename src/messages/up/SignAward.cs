/*
 * Field-less protobuf-net message for a SignAward request. Without extension data it serializes to
 * zero bytes.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"SignAward")]
	[global::System.Serializable]
	public class SignAward : global::ProtoBuf.IExtensible
	{
		public SignAward() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
