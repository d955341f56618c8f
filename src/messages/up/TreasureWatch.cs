/*
 * Declares no fields, so it encodes to zero bytes; unknown tags read in are preserved.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TreasureWatch")]
	[global::System.Serializable]
	public class TreasureWatch : global::ProtoBuf.IExtensible
	{
		public TreasureWatch() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
