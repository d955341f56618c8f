/*
 * A protobuf message named GetMailAccessoryAll that declares no fields; unlike GetMailAccessory it
 * carries no mailId, so its body is empty.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetMailAccessoryAll")]
	[global::System.Serializable]
	public class GetMailAccessoryAll : global::ProtoBuf.IExtensible
	{
		public GetMailAccessoryAll() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
