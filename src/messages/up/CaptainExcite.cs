/*
 * Declares CaptainExcite, a protobuf message pairing captainid at tag 1 with an int type at tag 2;
 * both are optional varints.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CaptainExcite")]
	[global::System.Serializable]
	public class CaptainExcite : global::ProtoBuf.IExtensible
	{
		public CaptainExcite() { }

		private int _captainid = default(int);
		/// <summary>
		/// Left off the wire when 0; the reader then keeps the field's initial 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		private int _type = default(int);
		/// <summary>
		/// Same rule as captainid: a type of 0 is never sent, so 0 cannot be told apart from an
		/// unset value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
