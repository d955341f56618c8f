/*
 * Declares ConsumeGoogle, a protobuf message with a single string field, payload, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ConsumeGoogle")]
	[global::System.Serializable]
	public class ConsumeGoogle : global::ProtoBuf.IExtensible
	{
		public ConsumeGoogle() { }

		private string _payload = "";
		/// <summary>
		/// Encoded as UTF-8 behind a length prefix only when it differs from the empty default;
		/// otherwise the reader keeps its own initial empty value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string payload
		{
			get { return _payload; }
			set { _payload = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
