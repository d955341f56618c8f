/*
 * Declares a protobuf-net contract with no data fields; the encoded body is empty and the type
 * itself is the whole message.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"MainTaskSubmitYY")]
	[global::System.Serializable]
	public class MainTaskSubmitYY : global::ProtoBuf.IExtensible
	{
		public MainTaskSubmitYY() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
