/*
 * Declares ChatMessageLaba, a protobuf message carrying one string, msg, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ChatMessageLaba")]
	[global::System.Serializable]
	public class ChatMessageLaba : global::ProtoBuf.IExtensible
	{
		public ChatMessageLaba() { }

		private string _msg = "";
		/// <summary>
		/// Starts as an empty string, not null; while still empty it matches the DefaultValue and
		/// is left out of the encoded bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
