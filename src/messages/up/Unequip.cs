/*
 * Request message with three optional ints: shipid (tag 1), stockId (tag 2) and captainid (tag 3).
 * Each is a varint that protobuf-net writes only when it is non-zero, so an unused id costs no
 * bytes.
 */
namespace messages.up
{
	/// <summary>
	/// Takes equipment (stockId) or a captain (captainid) off the ship shipid; the unused one is 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Unequip")]
	[global::System.Serializable]
	public class Unequip : global::ProtoBuf.IExtensible
	{
		public Unequip() { }

		private int _shipid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shipid
		{
			get { return _shipid; }
			set { _shipid = value; }
		}

		/// <summary>
		/// Nothing in this class checks that only one of stockId and captainid is set; if both are
		/// non-zero, both are sent.
		/// </summary>
		private int _stockId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int stockId
		{
			get { return _stockId; }
			set { _stockId = value; }
		}

		/// <summary>
		/// Like stockId, a zero here is indistinguishable on the wire from a missing field.
		/// </summary>
		private int _captainid = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
