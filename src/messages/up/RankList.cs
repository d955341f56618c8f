/*
 * Outgoing protobuf-net message for a RankList request that selects a list by an integer type and
 * a pagenum. Both are sent as plain varints and both are omitted when zero.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"RankList")]
	[global::System.Serializable]
	public class RankList : global::ProtoBuf.IExtensible
	{
		public RankList() { }

		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _pagenum = default(int);
		/// <summary>
		/// Under key 0x10 a pagenum of 2 is written as 10 02. At zero nothing is written, and the
		/// receiver reads the missing field back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
