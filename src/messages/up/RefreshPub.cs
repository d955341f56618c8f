/*
 * Field-less protobuf-net message for a RefreshPub request. Its serialized body is empty unless
 * extension data was kept.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"RefreshPub")]
	[global::System.Serializable]
	public class RefreshPub : global::ProtoBuf.IExtensible
	{
		public RefreshPub() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
