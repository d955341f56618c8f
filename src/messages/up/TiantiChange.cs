/*
 * Message with no fields, so it serializes to an empty body; any unknown fields read into it are
 * kept in extensionObject and written out again.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TiantiChange")]
	[global::System.Serializable]
	public class TiantiChange : global::ProtoBuf.IExtensible
	{
		public TiantiChange() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
