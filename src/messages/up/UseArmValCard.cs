/*
 * Request message with two optional ints, cityid (tag 1) and stockId (tag 2). Both are varints
 * that protobuf-net writes only when non-zero.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"UseArmValCard")]
	[global::System.Serializable]
	public class UseArmValCard : global::ProtoBuf.IExtensible
	{
		public UseArmValCard() { }

		/// <summary>
		/// A 0 cityid is left off the wire and cannot be told apart from an absent field.
		/// </summary>
		private int _cityid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}

		/// <summary>
		/// Stock id of the armament card in the warehouse.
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
		/// Stays null until GetExtensionObject is called with createIfMissing true; it then holds
		/// unknown tags so they can be written back.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
