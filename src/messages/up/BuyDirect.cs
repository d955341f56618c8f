/*
 * A protobuf-net contract the client fills and sends upward to buy items. Callers add IdNum
 * entries to the one list the message owns, because field 1 has no setter.
 */
namespace messages.up
{
	/// <summary>
	/// Buys items outright: each entry is an item sn (id) and how many (num).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"BuyDirect")]
	[global::System.Serializable]
	public class BuyDirect : global::ProtoBuf.IExtensible
	{
		public BuyDirect() { }

		/// <summary>
		/// Readonly and built with the object, so it is never null. An empty list writes no field-1
		/// bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IdNum> _itemlist = new global::System.Collections.Generic.List<IdNum>();
		[global::ProtoBuf.ProtoMember(1, Name = @"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IdNum> itemlist
		{
			get { return _itemlist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
