/*
 * Request message with one optional int, shipid, at tag 1.
 */
namespace messages.up
{
	/// <summary>
	/// Takes all equipment off the ship.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"UnequipAll")]
	[global::System.Serializable]
	public class UnequipAll : global::ProtoBuf.IExtensible
	{
		public UnequipAll() { }

		/// <summary>
		/// Sent as a varint only when non-zero; a 0 shipid gives an empty body that decodes back to
		/// 0.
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
