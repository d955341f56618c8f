/*
 * Declares DeleteWhisper, a protobuf message with two strings: name at tag 1 and server at tag 2.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DeleteWhisper")]
	[global::System.Serializable]
	public class DeleteWhisper : global::ProtoBuf.IExtensible
	{
		public DeleteWhisper() { }

		private string _name = "";
		/// <summary>
		/// Each string is length-prefixed UTF-8 and omitted when empty, its default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _server = "";
		/// <summary>
		/// Independent of name: either may be sent alone, and a missing one reads back as the empty
		/// string from its initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string server
		{
			get { return _server; }
			set { _server = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
