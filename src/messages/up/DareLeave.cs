/*
 * Declares DareLeave, a protobuf message without declared fields; decoding keeps any unrecognised
 * tags in its extension object.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DareLeave")]
	[global::System.Serializable]
	public class DareLeave : global::ProtoBuf.IExtensible
	{
		public DareLeave() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
