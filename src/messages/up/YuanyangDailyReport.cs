/*
 * Protobuf-net contract declaring no fields; its encoded form is empty unless kept extension data
 * is written back out with it.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyReport")]
	[global::System.Serializable]
	public class YuanyangDailyReport : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyReport() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
