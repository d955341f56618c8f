/*
 * Declares DiaobaoStart, a field-less protobuf message; its extension object keeps any tags this
 * contract does not declare.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DiaobaoStart")]
	[global::System.Serializable]
	public class DiaobaoStart : global::ProtoBuf.IExtensible
	{
		public DiaobaoStart() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
