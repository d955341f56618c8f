/*
 * Sends a quality and a count as optional protobuf-net fields 1 and 2, with unknown fields kept
 * through IExtensible.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"AutoRefreshPub")]
	[global::System.Serializable]
	public class AutoRefreshPub : global::ProtoBuf.IExtensible
	{
		public AutoRefreshPub() { }

		/// <summary>
		/// Each of the two ints is written as a varint only when non-zero. For example, quality 3
		/// and count 10 encode as 08 03 10 0A, four bytes in all.
		/// </summary>
		private int _quality = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}

		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
