/*
 * Carries a single optional integer, price, as a protobuf-net contract.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"JoinArmy")]
	[global::System.Serializable]
	public class JoinArmy : global::ProtoBuf.IExtensible
	{
		public JoinArmy() { }

		private int _price = default(int);
		/// <summary>
		/// Encoded as a plain varint under tag 1: a price of 100 takes one byte, a negative price
		/// takes ten bytes, and 0 takes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
