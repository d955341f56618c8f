/*
 * Declares a field-less protobuf-net contract that serializes to zero bytes, so only its type
 * carries meaning.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"LeavePort")]
	[global::System.Serializable]
	public class LeavePort : global::ProtoBuf.IExtensible
	{
		public LeavePort() { }

		/// <summary>
		/// Holds unknown fields read from the wire and is created only on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
