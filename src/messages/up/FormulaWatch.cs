/*
 * A protobuf message named FormulaWatch with no declared fields; any fields it reads are kept only
 * in the extension store.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"FormulaWatch")]
	[global::System.Serializable]
	public class FormulaWatch : global::ProtoBuf.IExtensible
	{
		public FormulaWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
