/*
 * A protobuf-net contract for one chat line: three strings for name, server and msg, then a
 * vipLevel int, a gamemaster flag and an isSeaking int under tags 1 to 6. Every field is optional.
 * A field that still holds its default is left out when written, so a reader falls back to the
 * initial values set here.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// A camp chat line. Same layout as ChatMessageYY for tags 1 to 6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ChatMessageCamp")]
	[global::System.Serializable]
	public class ChatMessageCamp : global::ProtoBuf.IExtensible
	{
		public ChatMessageCamp() { }

		/// <summary>
		/// Strings start out non-null, so a message that leaves out name, server or msg still gives
		/// callers a string to read.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _server = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string server
		{
			get { return _server; }
			set { _server = value; }
		}

		private string _msg = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}

		private int _vipLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		/// <summary>
		/// The flag is written only when true, so a message without it reads back as false.
		/// </summary>
		private bool _gamemaster = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gamemaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool gamemaster
		{
			get { return _gamemaster; }
			set { _gamemaster = value; }
		}

		private int _isSeaking = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isSeaking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int isSeaking
		{
			get { return _isSeaking; }
			set { _isSeaking = value; }
		}

		/// <summary>
		/// Holds fields whose tags this contract does not declare; GetExtensionObject creates it
		/// only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
