/*
 * Has no declared members and always encodes to zero bytes of its own; any unknown tags read are
 * preserved through the extension object.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TiantiWatch")]
	[global::System.Serializable]
	public class TiantiWatch : global::ProtoBuf.IExtensible
	{
		public TiantiWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
