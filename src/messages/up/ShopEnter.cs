/*
 * Field-less protobuf-net message for a ShopEnter request. Without extension data it serializes to
 * zero bytes.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ShopEnter")]
	[global::System.Serializable]
	public class ShopEnter : global::ProtoBuf.IExtensible
	{
		public ShopEnter() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
