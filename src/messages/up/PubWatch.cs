/*
 * Declares a field-less protobuf-net contract whose serialized form is empty.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PubWatch")]
	[global::System.Serializable]
	public class PubWatch : global::ProtoBuf.IExtensible
	{
		public PubWatch() { }

		/// <summary>
		/// Created lazily for unknown fields met during reading.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
