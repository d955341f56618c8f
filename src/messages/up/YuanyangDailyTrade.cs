/*
 * Contract with no members of its own, only the protobuf-net extension hook; an instance needs no
 * setup before being encoded.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyTrade")]
	[global::System.Serializable]
	public class YuanyangDailyTrade : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyTrade() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
