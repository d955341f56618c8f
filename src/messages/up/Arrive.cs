/*
 * An empty protobuf-net message: no fields and a zero-length body, with meaning carried by the
 * type Arrive alone.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Arrive")]
	[global::System.Serializable]
	public class Arrive : global::ProtoBuf.IExtensible
	{
		public Arrive() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
