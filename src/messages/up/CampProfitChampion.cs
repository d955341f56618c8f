/*
 * Has no fields, so it encodes to an empty body and is told apart from CampProfitWatch only by its
 * message type.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CampProfitChampion")]
	[global::System.Serializable]
	public class CampProfitChampion : global::ProtoBuf.IExtensible
	{
		public CampProfitChampion() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
