/*
 * Declares DiaobaoRareWatch, a protobuf message with no fields; only extension data, if present,
 * is written when it is serialized.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DiaobaoRareWatch")]
	[global::System.Serializable]
	public class DiaobaoRareWatch : global::ProtoBuf.IExtensible
	{
		public DiaobaoRareWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
