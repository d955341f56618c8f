/*
 * Request message with one optional int, upId, at tag 1, serialized by protobuf-net.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"UpCapacityProgress")]
	[global::System.Serializable]
	public class UpCapacityProgress : global::ProtoBuf.IExtensible
	{
		public UpCapacityProgress() { }

		/// <summary>
		/// Omitted when 0; any other value is written as a two's-complement varint, ten bytes if
		/// negative.
		/// </summary>
		private int _upId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"upId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int upId
		{
			get { return _upId; }
			set { _upId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
