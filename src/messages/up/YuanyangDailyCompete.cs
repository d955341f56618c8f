/*
 * Protobuf-net contract with no declared fields; only its contract name tells it apart, and any
 * unknown tags read are kept by the extension hook.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyCompete")]
	[global::System.Serializable]
	public class YuanyangDailyCompete : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyCompete() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
