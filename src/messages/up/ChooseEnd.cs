/*
 * Declares ChooseEnd, a protobuf message with no declared fields; it encodes to zero bytes unless
 * its extension object holds unknown fields.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ChooseEnd")]
	[global::System.Serializable]
	public class ChooseEnd : global::ProtoBuf.IExtensible
	{
		public ChooseEnd() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
