/*
 * A protobuf message named HeartBeat that declares no fields, so a new instance serializes to zero
 * bytes.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"HeartBeat")]
	[global::System.Serializable]
	public class HeartBeat : global::ProtoBuf.IExtensible
	{
		public HeartBeat() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
