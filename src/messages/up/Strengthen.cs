/*
 * Request message with three protobuf fields: a repeated IdNum list (tag 1), an int stockId (tag
 * 2) and a bool tongbaoOpt (tag 3). protobuf-net reads and writes it through the ProtoContract and
 * ProtoMember attributes, matching fields by tag number rather than by property name. Unknown
 * fields are kept in the extension object so they survive a round trip.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"Strengthen")]
	[global::System.Serializable]
	public class Strengthen : global::ProtoBuf.IExtensible
	{
		public Strengthen() { }

		/// <summary>
		/// Materials used up: stock id and count.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::messages.up.IdNum> _stocklist = new global::System.Collections.Generic.List<global::messages.up.IdNum>();
		/// <summary>
		/// There is no setter, so callers fill this existing list. Each IdNum is written as its own
		/// length-prefixed sub-message under tag 1, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::messages.up.IdNum> stocklist
		{
			get { return _stocklist; }
		}

		/// <summary>
		/// Stock id of the item strengthened.
		/// </summary>
		private int _stockId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int stockId
		{
			get { return _stockId; }
			set { _stockId = value; }
		}

		/// <summary>
		/// True when guaranteed success is bought with tongbao.
		/// </summary>
		private bool _tongbaoOpt = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tongbaoOpt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool tongbaoOpt
		{
			get { return _tongbaoOpt; }
			set { _tongbaoOpt = value; }
		}

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject, and only when it is asked with
		/// createIfMissing set to true; otherwise it stays null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
