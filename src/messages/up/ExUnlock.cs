/*
 * A protobuf message named ExUnlock carrying two ints, goodsid at tag 1 and currency at tag 2.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExUnlock")]
	[global::System.Serializable]
	public class ExUnlock : global::ProtoBuf.IExtensible
	{
		public ExUnlock() { }

		private int _goodsid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"goodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid
		{
			get { return _goodsid; }
			set { _goodsid = value; }
		}

		/// <summary>
		/// currency is independent of goodsid and each is written only when nonzero. For example,
		/// goodsid 5 with currency 0 becomes just the two bytes for tag 1 and the value 5.
		/// </summary>
		private int _currency = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int currency
		{
			get { return _currency; }
			set { _currency = value; }
		}

		/// <summary>
		/// Keeps the fields seen on read under tags other than 1 and 2.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
