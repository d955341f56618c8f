/*
 * Field-less protobuf-net message for a QuitArmy request. Without extension data it serializes to
 * zero bytes.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"QuitArmy")]
	[global::System.Serializable]
	public class QuitArmy : global::ProtoBuf.IExtensible
	{
		public QuitArmy() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
