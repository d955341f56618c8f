/*
 * Outgoing protobuf-net message for a StockUnlock request that carries one integer num.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"StockUnlock")]
	[global::System.Serializable]
	public class StockUnlock : global::ProtoBuf.IExtensible
	{
		public StockUnlock() { }

		/// <summary>
		/// Number of stock slots to unlock.
		/// </summary>
		private int _num = default(int);
		/// <summary>
		/// Varint under key 0x08: a num of 2 becomes 08 02. A num of 0 is the default and produces
		/// no bytes, and a negative num is sign-extended to ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
