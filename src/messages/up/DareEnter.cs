/*
 * Declares DareEnter, an empty protobuf message; its only state is the lazily created extension
 * object for unknown fields.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DareEnter")]
	[global::System.Serializable]
	public class DareEnter : global::ProtoBuf.IExtensible
	{
		public DareEnter() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
