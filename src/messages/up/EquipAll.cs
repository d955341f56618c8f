/*
 * A protobuf message named EquipAll whose only field is the int shipid at tag 1.
 */
namespace messages.up
{
	/// <summary>
	/// Fills the ship's equipment slots from the warehouse.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"EquipAll")]
	[global::System.Serializable]
	public class EquipAll : global::ProtoBuf.IExtensible
	{
		public EquipAll() { }

		/// <summary>
		/// A shipid of 0 equals the declared default and is not written, so the message is then
		/// empty on the wire and a reader gets 0.
		/// </summary>
		private int _shipid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shipid
		{
			get { return _shipid; }
			set { _shipid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
