/*
 * Request message with one optional int, shipid, at tag 1, encoded as a varint.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Upgrade")]
	[global::System.Serializable]
	public class Upgrade : global::ProtoBuf.IExtensible
	{
		public Upgrade() { }

		/// <summary>
		/// The ship raised at once to its level cap.
		/// </summary>
		private int _shipid = default(int);
		/// <summary>
		/// Written only when non-zero; negative values would take ten bytes on the wire.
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
