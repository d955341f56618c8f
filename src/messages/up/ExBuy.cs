/*
 * A protobuf message named ExBuy carrying one int, goodsid, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExBuy")]
	[global::System.Serializable]
	public class ExBuy : global::ProtoBuf.IExtensible
	{
		public ExBuy() { }

		/// <summary>
		/// goodsid defaults to 0, and a 0 is omitted when written, so a reader cannot tell a
		/// goodsid of 0 from an absent field.
		/// </summary>
		private int _goodsid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"goodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid
		{
			get { return _goodsid; }
			set { _goodsid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
