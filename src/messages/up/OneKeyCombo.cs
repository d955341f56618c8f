/*
 * Declares an empty protobuf-net contract: no members are serialized, so an instance takes zero
 * bytes on the wire.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"OneKeyCombo")]
	[global::System.Serializable]
	public class OneKeyCombo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Needed because protobuf-net constructs the object through it before reading.
		/// </summary>
		public OneKeyCombo() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
