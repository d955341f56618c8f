/*
 * Defines a protobuf-net chat message that carries name, server and message text together with
 * several numeric and flag fields, each under a fixed tag from 1 to 10. Every field is optional
 * and has a declared default, so any value equal to that default is left off the wire and the
 * reader falls back to the same value. Unknown tags from a newer sender are kept in the extension
 * object rather than dropped.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"ChatMessageYY")]
	public class ChatMessageYY : IExtensible
	{
		public ChatMessageYY() {}
		/// <summary>
		/// Strings start as empty rather than null, matching DefaultValue(""), so a newly built
		/// message and one decoded without this tag both hold an empty string.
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
		/// <summary>
		/// A bool is written as a varint 0 or 1, and false matches the default and is omitted, so
		/// true costs two bytes: key 0x28 (tag 5, wire type 0) then 0x01.
		/// </summary>
		private bool _gamemaster;
		[ProtoMember(5, IsRequired = false, Name=@"gamemaster", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool gamemaster
		{
			get { return _gamemaster; }
			set { _gamemaster = value; }
		}
		private int _isSeaking;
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
		private long _feiqian;
		/// <summary>
		/// Tags 8 and 9 are longs here, while the camp and server chat types put roleid at tag 8,
		/// so their wire layouts cannot be swapped for this one.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"feiqian", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		private long _tongbao;
		[ProtoMember(9, IsRequired = false, Name=@"tongbao", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}
		private string _roleid = string.Empty;
		/// <summary>
		/// roleid sits at tag 10, the highest used; a new field must take an unused number because
		/// tags, not property names, identify fields on the wire.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"roleid", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}
		private IExtension extensionObject;

		/// <summary>
		/// protobuf-net calls this to store or fetch unrecognised fields; with createIfMissing
		/// false it returns the current value, which stays null until something is stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
