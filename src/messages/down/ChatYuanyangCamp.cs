/*
 * Defines a protobuf-net chat message with eight optional fields: name, server, msg, vipLevel,
 * gamemaster, isSeaking, titleId and roleid. Values equal to their declared defaults are not
 * written, and a reader leaves such fields at those same defaults. Unknown tags are parked in the
 * extension object so they round-trip.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"ChatYuanyangCamp")]
	public class ChatYuanyangCamp : IExtensible
	{
		public ChatYuanyangCamp() {}
		/// <summary>
		/// Initialised to string.Empty to agree with DefaultValue(""); an empty name is therefore
		/// omitted when serialised and reappears as empty when read.
		/// </summary>
		private string _name = string.Empty;
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _server = string.Empty;
		[ProtoMember(2, IsRequired = false, Name=@"server", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string server
		{
			get { return _server; }
			set { _server = value; }
		}
		private string _msg = string.Empty;
		[ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private int _vipLevel;
		[ProtoMember(4, IsRequired = false, Name=@"vipLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		private bool _gamemaster;
		[ProtoMember(5, IsRequired = false, Name=@"gamemaster", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool gamemaster
		{
			get { return _gamemaster; }
			set { _gamemaster = value; }
		}
		private int _isSeaking;
		/// <summary>
		/// TwosComplement writes a plain varint: 1 takes one byte, but any negative value such as
		/// -1 takes ten, because it is sign-extended to 64 bits.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"isSeaking", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int isSeaking
		{
			get { return _isSeaking; }
			set { _isSeaking = value; }
		}
		private int _titleId;
		[ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}
		private string _roleid = string.Empty;
		/// <summary>
		/// roleid is tag 8 here, whereas ChatMessageYY uses 8 for feiqian and 10 for roleid, so the
		/// two types must not be read as each other.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"roleid", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}
		private IExtension extensionObject;

		/// <summary>
		/// Extension storage is created lazily, only when protobuf-net asks with createIfMissing
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
