/*
 * Declares EgUpdate, a protobuf message holding one optional int, shipid, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"EgUpdate")]
	[global::System.Serializable]
	public class EgUpdate : global::ProtoBuf.IExtensible
	{
		public EgUpdate() { }

		private int _shipid = default(int);
		/// <summary>
		/// Varint at tag 1; a shipid of 0 is the default and is never written, so an unset message
		/// encodes to no bytes.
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
