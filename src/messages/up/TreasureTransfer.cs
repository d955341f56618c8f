/*
 * Request message with a packed repeated int list, idlist, at tag 1.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TreasureTransfer")]
	[global::System.Serializable]
	public class TreasureTransfer : global::ProtoBuf.IExtensible
	{
		public TreasureTransfer() { }

		/// <summary>
		/// Read-only reference: callers add ids to this instance. Packed encoding writes one length
		/// prefix followed by every id as a varint, and an empty list emits no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _idlist = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"idlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> idlist
		{
			get { return _idlist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
