/*
 * Pairs an integer id with a repeated list of IdNum entries in one protobuf-net contract.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"HireNpcArmy")]
	[global::System.Serializable]
	public class HireNpcArmy : global::ProtoBuf.IExtensible
	{
		public HireNpcArmy() { }

		private int _id = default(int);
		/// <summary>
		/// Tag 1 is optional with default 0, so an id of 0 is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Readonly and created up front, so stocklist is never null and protobuf-net appends
		/// incoming entries to it. An empty list writes nothing, and duplicate ids stay as separate
		/// entries in their original order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IdNum> _stocklist = new global::System.Collections.Generic.List<IdNum>();
		[global::ProtoBuf.ProtoMember(2, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IdNum> stocklist
		{
			get { return _stocklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
