/*
 * Outgoing protobuf-net message for a PurchaseVivo request that carries a product id string and an
 * integer num. Either field is dropped from the output while it equals its default, so an empty id
 * and a zero num send nothing.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseVivo")]
	[global::System.Serializable]
	public class PurchaseVivo : global::ProtoBuf.IExtensible
	{
		public PurchaseVivo() { }

		/// <summary>
		/// Product id of the charge item.
		/// </summary>
		private string _id = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _num = default(int);
		/// <summary>
		/// Written as a varint under key 0x10: a num of 5 becomes 10 05. Any int is accepted,
		/// including a negative one, which costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
