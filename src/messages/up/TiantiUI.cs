/*
 * Empty request message whose serialized body is zero bytes; unknown fields met while reading are
 * kept through the IExtensible extension object.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TiantiUI")]
	[global::System.Serializable]
	public class TiantiUI : global::ProtoBuf.IExtensible
	{
		public TiantiUI() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
