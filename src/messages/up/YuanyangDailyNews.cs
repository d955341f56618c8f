/*
 * Empty protobuf-net contract; with no members, every tag in a decoded payload goes to the
 * extension object, created only when first needed.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyNews")]
	[global::System.Serializable]
	public class YuanyangDailyNews : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyNews() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
