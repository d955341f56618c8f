/*
 * Declares a protobuf-net contract without fields; a serialized instance is zero bytes long.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"NpcArmyWatch")]
	[global::System.Serializable]
	public class NpcArmyWatch : global::ProtoBuf.IExtensible
	{
		public NpcArmyWatch() { }

		/// <summary>
		/// Any unrecognised fields met while reading are stored here and written back out on the
		/// next serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
