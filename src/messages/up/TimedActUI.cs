/*
 * Field-less protobuf message whose body is empty on the wire; the extension object is the only
 * state, and it holds unknown incoming fields.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedActUI")]
	[global::System.Serializable]
	public class TimedActUI : global::ProtoBuf.IExtensible
	{
		public TimedActUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
