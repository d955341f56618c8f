/*
 * Declares CaptainDemote, a protobuf message holding one int, captainid, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"CaptainDemote")]
	[global::System.Serializable]
	public class CaptainDemote : global::ProtoBuf.IExtensible
	{
		public CaptainDemote() { }

		private int _captainid = default(int);
		/// <summary>
		/// Written as a plain varint and omitted when 0, the default; a negative captainid would
		/// always cost ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
