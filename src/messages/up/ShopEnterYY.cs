/*
 * Field-less protobuf-net message for a ShopEnterYY request. Its body is empty unless extension
 * data was kept from a read.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ShopEnterYY")]
	[global::System.Serializable]
	public class ShopEnterYY : global::ProtoBuf.IExtensible
	{
		public ShopEnterYY() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
