/*
 * Outgoing protobuf-net message for a RobQuick request that carries one integer id.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"RobQuick")]
	[global::System.Serializable]
	public class RobQuick : global::ProtoBuf.IExtensible
	{
		public RobQuick() { }

		private int _id = default(int);
		/// <summary>
		/// Varint under key 0x08, so an id of 3 becomes 08 03. A zero id is not written, and the
		/// receiver reads it back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
