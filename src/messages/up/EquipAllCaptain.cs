/*
 * A protobuf message named EquipAllCaptain that carries only shipid, an int at tag 1, in the same
 * shape as EquipAll.
 */
namespace messages.up
{
	/// <summary>
	/// Fills the ship's captain seats with idle captains.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"EquipAllCaptain")]
	[global::System.Serializable]
	public class EquipAllCaptain : global::ProtoBuf.IExtensible
	{
		public EquipAllCaptain() { }

		private int _shipid = default(int);
		/// <summary>
		/// TwosComplement writes shipid as a plain varint, so a negative id takes ten bytes, while
		/// 0 is not written at all.
		/// </summary>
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
