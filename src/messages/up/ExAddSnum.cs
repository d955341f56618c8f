/*
 * A protobuf message named ExAddSnum with no declared fields; its serialized form is empty unless
 * unknown fields were kept in the extension store.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExAddSnum")]
	[global::System.Serializable]
	public class ExAddSnum : global::ProtoBuf.IExtensible
	{
		public ExAddSnum() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
