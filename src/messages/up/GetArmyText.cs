/*
 * A protobuf message named GetArmyText with no declared fields, unlike GetArmValText, which
 * carries a cityid; its body holds only extension fields.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetArmyText")]
	[global::System.Serializable]
	public class GetArmyText : global::ProtoBuf.IExtensible
	{
		public GetArmyText() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
