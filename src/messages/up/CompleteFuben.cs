/*
 * Declares CompleteFuben, a field-less protobuf message; only data placed in its extension object,
 * if any, is written.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CompleteFuben")]
	[global::System.Serializable]
	public class CompleteFuben : global::ProtoBuf.IExtensible
	{
		public CompleteFuben() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
