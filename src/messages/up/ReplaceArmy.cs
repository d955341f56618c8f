/*
 * Outgoing protobuf-net message carrying the ordered int list masterList2. Entries keep their list
 * order on the wire.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ReplaceArmy")]
	[global::System.Serializable]
	public class ReplaceArmy : global::ProtoBuf.IExtensible
	{
		public ReplaceArmy() { }

		/// <summary>
		/// New slot order of the master ids.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed, so all values share one length-delimited field: [1, 2, 3] becomes 0A 03 01 02
		/// 03, and an empty list writes nothing. The list has no setter, so callers fill it with
		/// Add and deserialization appends to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList2
		{
			get { return _masterList2; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
