/*
 * Declares DiaobaoStop, an empty protobuf message that encodes to zero bytes unless its extension
 * object holds unknown fields.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DiaobaoStop")]
	[global::System.Serializable]
	public class DiaobaoStop : global::ProtoBuf.IExtensible
	{
		public DiaobaoStop() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
