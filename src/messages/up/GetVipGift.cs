/*
 * A protobuf message named GetVipGift carrying one int, level, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetVipGift")]
	[global::System.Serializable]
	public class GetVipGift : global::ProtoBuf.IExtensible
	{
		public GetVipGift() { }

		/// <summary>
		/// level defaults to 0, and a 0 is left out when written, so a reader cannot tell a level
		/// of 0 from no level.
		/// </summary>
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
