/*
 * Declares a field-less protobuf-net contract that encodes to nothing, so the type alone
 * distinguishes it.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"MoveStart")]
	[global::System.Serializable]
	public class MoveStart : global::ProtoBuf.IExtensible
	{
		public MoveStart() { }

		/// <summary>
		/// Stays null until an extension is requested with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
