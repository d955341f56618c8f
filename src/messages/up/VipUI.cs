/*
 * Protobuf-net contract with no declared fields; an encoded instance is empty unless extension
 * data was kept from an earlier read.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"VipUI")]
	[global::System.Serializable]
	public class VipUI : global::ProtoBuf.IExtensible
	{
		public VipUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
