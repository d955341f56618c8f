/*
 * Claim request with two ints, id and id2 (tags 1 and 2), and a repeated IdNum list (tag 3).
 * protobuf-net creates the object with the parameterless constructor, then fills members by tag,
 * and sends unknown tags to the extension object.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedCollectionAward")]
	[global::System.Serializable]
	public class TimedCollectionAward : global::ProtoBuf.IExtensible
	{
		public TimedCollectionAward() { }

		/// <summary>
		/// Event id.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Id of the award row claimed.
		/// </summary>
		private int _id2 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		/// <summary>
		/// Items handed in: stock id and count.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::messages.up.IdNum> _stocklist = new global::System.Collections.Generic.List<global::messages.up.IdNum>();
		/// <summary>
		/// Written as one sub-message per element; on read, each decoded IdNum is appended to this
		/// list, so the order and any duplicates are kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::messages.up.IdNum> stocklist
		{
			get { return _stocklist; }
		}

		/// <summary>
		/// Null until GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
