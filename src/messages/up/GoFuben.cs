/*
 * A protobuf message named GoFuben carrying an int fubenid at tag 1 and a bool isForced at tag 2.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GoFuben")]
	[global::System.Serializable]
	public class GoFuben : global::ProtoBuf.IExtensible
	{
		public GoFuben() { }

		private int _fubenid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fubenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fubenid
		{
			get { return _fubenid; }
			set { _fubenid = value; }
		}

		/// <summary>
		/// isForced defaults to false and is omitted when false. For example, fubenid 7 with
		/// isForced true writes four bytes: tag 1, 7, tag 2, 1.
		/// </summary>
		private bool _isForced = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isForced
		{
			get { return _isForced; }
			set { _isForced = value; }
		}

		/// <summary>
		/// Keeps the fields seen on read under tags other than 1 and 2.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
