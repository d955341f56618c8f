/*
 * A protobuf message named FubenUI that declares no fields, so a new instance serializes to an
 * empty body.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"FubenUI")]
	[global::System.Serializable]
	public class FubenUI : global::ProtoBuf.IExtensible
	{
		public FubenUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
