/*
 * Field-less protobuf-net message for a RefreshNpcArmy request. Its serialized body is empty
 * unless extension data was kept.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"RefreshNpcArmy")]
	[global::System.Serializable]
	public class RefreshNpcArmy : global::ProtoBuf.IExtensible
	{
		public RefreshNpcArmy() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
