/*
 * A protobuf message named FubenWatch carrying one int, fubenid, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"FubenWatch")]
	[global::System.Serializable]
	public class FubenWatch : global::ProtoBuf.IExtensible
	{
		public FubenWatch() { }

		/// <summary>
		/// fubenid uses the same tag and encoding as the fubenid of GoFuben, and a 0 is omitted
		/// when written.
		/// </summary>
		private int _fubenid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fubenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fubenid
		{
			get { return _fubenid; }
			set { _fubenid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
