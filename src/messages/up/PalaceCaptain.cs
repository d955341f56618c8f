/*
 * Declares a protobuf-net contract with no fields; an instance serializes to an empty body.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"PalaceCaptain")]
	[global::System.Serializable]
	public class PalaceCaptain : global::ProtoBuf.IExtensible
	{
		public PalaceCaptain() { }

		/// <summary>
		/// Holds unrecognised fields so that a decode followed by an encode keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
