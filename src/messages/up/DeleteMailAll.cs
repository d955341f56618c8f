/*
 * Declares DeleteMailAll, a protobuf message with no declared fields; unknown tags read into it
 * land in its extension object.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DeleteMailAll")]
	[global::System.Serializable]
	public class DeleteMailAll : global::ProtoBuf.IExtensible
	{
		public DeleteMailAll() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
