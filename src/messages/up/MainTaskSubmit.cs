namespace messages.up
{
	/// <summary>
	/// Submits the finished main task; it carries no fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"MainTaskSubmit")]
	[global::System.Serializable]
	public class MainTaskSubmit : global::ProtoBuf.IExtensible
	{
		public MainTaskSubmit() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
