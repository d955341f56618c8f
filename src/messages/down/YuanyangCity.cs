/*
 * Defines a protobuf-net message for one city entry: an int id, an int status and an optional
 * nested UserBrief. Zero ints are not written, and the nested object is written only when it is
 * set.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"YuanyangCity")]
	public class YuanyangCity : IExtensible
	{
		public YuanyangCity() {}
		private int _cityid;
		[ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}
		private int _status;
		[ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private UserBrief _governor;
		/// <summary>
		/// When absent it stays null after decoding, matching DefaultValue(null), so any code that
		/// reads it must allow for null.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"governor", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UserBrief governor
		{
			get { return _governor; }
			set { _governor = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
