/*
 * A protobuf message named GetFuliVip that declares no fields, so a new instance writes an empty
 * body.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetFuliVip")]
	[global::System.Serializable]
	public class GetFuliVip : global::ProtoBuf.IExtensible
	{
		public GetFuliVip() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
