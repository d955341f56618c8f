/*
 * Field-less protobuf-net contract like ZhengbaEnter; it encodes to nothing unless extension data
 * was kept from a decoded message.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ZhengbaLeave")]
	[global::System.Serializable]
	public class ZhengbaLeave : global::ProtoBuf.IExtensible
	{
		public ZhengbaLeave() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
