/*
 * Declares a protobuf-net contract with no fields, whose encoded form is empty.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"OpenMail")]
	[global::System.Serializable]
	public class OpenMail : global::ProtoBuf.IExtensible
	{
		public OpenMail() { }

		/// <summary>
		/// Lazily created holder for fields this type does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
