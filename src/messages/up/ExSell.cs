/*
 * A protobuf message named ExSell that declares no fields; only unknown fields kept in its
 * extension store are ever written.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExSell")]
	[global::System.Serializable]
	public class ExSell : global::ProtoBuf.IExtensible
	{
		public ExSell() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
