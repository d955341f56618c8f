/*
 * Declares a field-less protobuf-net contract; serialization produces no bytes, leaving only the
 * message type to convey meaning.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"OpenWhisper")]
	[global::System.Serializable]
	public class OpenWhisper : global::ProtoBuf.IExtensible
	{
		public OpenWhisper() { }

		/// <summary>
		/// Null until needed; reading unknown data may populate it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
