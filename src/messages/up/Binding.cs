/*
 * Sends one username string as protobuf-net field 1, keeping unknown fields through IExtensible.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Binding")]
	[global::System.Serializable]
	public class Binding : global::ProtoBuf.IExtensible
	{
		public Binding() { }

		/// <summary>
		/// The default is an empty string, so an empty username is left out and the server reads an
		/// empty string back.
		/// </summary>
		private string _username = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
