/*
 * Declares EgEnter, a protobuf message with no declared fields; unknown tags are kept in its
 * extension object.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"EgEnter")]
	[global::System.Serializable]
	public class EgEnter : global::ProtoBuf.IExtensible
	{
		public EgEnter() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
