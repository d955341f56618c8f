/*
 * Declares CompeteJoin, a protobuf message of three optional ints: cityid at tag 1, pos at tag 2
 * and price at tag 3. Each is a varint left out when 0.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CompeteJoin")]
	[global::System.Serializable]
	public class CompeteJoin : global::ProtoBuf.IExtensible
	{
		public CompeteJoin() { }

		private int _cityid = default(int);
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire; changing 1, 2 or 3 breaks
		/// decoding of data encoded with the old numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}

		private int _pos = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		private int _price = default(int);
		/// <summary>
		/// A price of 0 is not written; a negative price would encode as ten bytes because these
		/// ints use plain two's-complement varints, not zigzag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
