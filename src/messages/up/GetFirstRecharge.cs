/*
 * A protobuf message named GetFirstRecharge with no declared fields; only unknown fields kept in
 * the extension store are ever written.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetFirstRecharge")]
	[global::System.Serializable]
	public class GetFirstRecharge : global::ProtoBuf.IExtensible
	{
		public GetFirstRecharge() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
