/*
 * Field-less protobuf-net contract: a fresh instance encodes to zero bytes, and tags received from
 * a peer are kept in the extension object.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyGoods")]
	[global::System.Serializable]
	public class YuanyangDailyGoods : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyGoods() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
