/*
 * Carries no fields, so its encoded body is empty and the request is identified only by its
 * message type, ArmyWatchMe.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ArmyWatchMe")]
	[global::System.Serializable]
	public class ArmyWatchMe : global::ProtoBuf.IExtensible
	{
		public ArmyWatchMe() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
