/*
 * Declares DareAward, a protobuf message with no fields; it encodes to no bytes unless unknown
 * tags sit in its extension object.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DareAward")]
	[global::System.Serializable]
	public class DareAward : global::ProtoBuf.IExtensible
	{
		public DareAward() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
