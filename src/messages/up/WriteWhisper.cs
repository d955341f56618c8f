/*
 * Protobuf-net contract with three optional strings, name, server and msg at tags 1 to 3, and an
 * extension hook for unknown tags.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"WriteWhisper")]
	[global::System.Serializable]
	public class WriteWhisper : global::ProtoBuf.IExtensible
	{
		public WriteWhisper() { }

		private string _name = string.Empty;
		/// <summary>
		/// Same tags 1 and 2 and the same types as UserFinder, so both contracts encode name and
		/// server identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _server = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string server
		{
			get { return _server; }
			set { _server = value; }
		}

		private string _msg = string.Empty;
		/// <summary>
		/// Written as a length-prefixed UTF-8 string; an empty msg is skipped like the other
		/// defaults, so a receiver cannot tell empty from unsent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
