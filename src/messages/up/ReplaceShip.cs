/*
 * Outgoing protobuf-net message carrying the ordered int list masterList. Entries keep their list
 * order on the wire.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ReplaceShip")]
	[global::System.Serializable]
	public class ReplaceShip : global::ProtoBuf.IExtensible
	{
		public ReplaceShip() { }

		/// <summary>
		/// The shipids of the new fleet, in order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed into one length-delimited field: [4, 7] is written as 0A 02 04 07, and an empty
		/// list adds no bytes. The getter always returns the same list instance, so reuse needs
		/// Clear before refilling.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"masterList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList
		{
			get { return _masterList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
