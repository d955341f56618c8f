/*
 * A protobuf-net contract sent upward to sell stock back. Entries go into the list the message
 * creates, because field 1 has no setter.
 */
namespace messages.up
{
	/// <summary>
	/// Sells items back: each entry is a stock id (id) and how many (num).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Recycle")]
	[global::System.Serializable]
	public class Recycle : global::ProtoBuf.IExtensible
	{
		public Recycle() { }

		/// <summary>
		/// Readonly and made with the object, so it is never null. Each IdNum entry becomes its own
		/// field-1 record, and an empty list sends nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IdNum> _stocklist = new global::System.Collections.Generic.List<IdNum>();
		[global::ProtoBuf.ProtoMember(1, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IdNum> stocklist
		{
			get { return _stocklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
