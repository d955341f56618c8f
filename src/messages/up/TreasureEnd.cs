/*
 * Field-less protobuf message whose encoded body is empty; unknown fields read in are kept in
 * extensionObject.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TreasureEnd")]
	[global::System.Serializable]
	public class TreasureEnd : global::ProtoBuf.IExtensible
	{
		public TreasureEnd() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
