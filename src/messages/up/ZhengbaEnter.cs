/*
 * Protobuf-net contract with no declared fields, carrying meaning only through its contract name;
 * unknown tags are kept by the extension hook.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ZhengbaEnter")]
	[global::System.Serializable]
	public class ZhengbaEnter : global::ProtoBuf.IExtensible
	{
		public ZhengbaEnter() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
