/*
 * Declares a protobuf-net contract with no members, so it encodes to zero bytes and the type alone
 * carries meaning.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PlayYuanyang")]
	[global::System.Serializable]
	public class PlayYuanyang : global::ProtoBuf.IExtensible
	{
		public PlayYuanyang() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
