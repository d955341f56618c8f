/*
 * Carries no fields, so its encoded form is empty; protobuf-net stores any unrecognised incoming
 * fields in extensionObject and writes them back.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TiantiDare")]
	[global::System.Serializable]
	public class TiantiDare : global::ProtoBuf.IExtensible
	{
		public TiantiDare() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
