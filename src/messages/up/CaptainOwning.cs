/*
 * Declares CaptainOwning, a protobuf message with no declared fields; its extension object only
 * holds tags this contract does not name.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CaptainOwning")]
	[global::System.Serializable]
	public class CaptainOwning : global::ProtoBuf.IExtensible
	{
		public CaptainOwning() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
