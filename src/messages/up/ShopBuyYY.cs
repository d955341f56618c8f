/*
 * Outgoing protobuf-net message for a ShopBuyYY request carrying a goods id and a count. Each is
 * written only when it is non-zero.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ShopBuyYY")]
	[global::System.Serializable]
	public class ShopBuyYY : global::ProtoBuf.IExtensible
	{
		public ShopBuyYY() { }

		/// <summary>
		/// Shop goods id.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _count = default(int);
		/// <summary>
		/// Field 2 under key 0x10: a count of 2 becomes 10 02. A count of 0 equals the default and
		/// is left off, so the receiver reads it as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
