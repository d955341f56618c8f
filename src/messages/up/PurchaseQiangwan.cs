/*
 * Outgoing protobuf-net message for a PurchaseQiangwan request, carrying only a product id string;
 * when the id is empty it matches its default and is left off the wire.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseQiangwan")]
	[global::System.Serializable]
	public class PurchaseQiangwan : global::ProtoBuf.IExtensible
	{
		public PurchaseQiangwan() { }

		/// <summary>
		/// Product id of the charge item.
		/// </summary>
		private string _id = string.Empty;
		/// <summary>
		/// Field 1 is length-delimited UTF-8, so an id of "abc" is written as 0A 03 61 62 63.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
