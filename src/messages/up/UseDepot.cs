/*
 * Protobuf-net contract carrying one optional int, stockId, at tag 1 as a varint, plus an
 * extension hook for unknown tags.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"UseDepot")]
	[global::System.Serializable]
	public class UseDepot : global::ProtoBuf.IExtensible
	{
		public UseDepot() { }

		private int _stockId = default(int);
		/// <summary>
		/// A value of 0 matches the default, so it is not written and reads back the same as an
		/// absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int stockId
		{
			get { return _stockId; }
			set { _stockId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
