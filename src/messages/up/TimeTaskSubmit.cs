namespace messages.up
{
	/// <summary>
	/// Claims the timed gift that is ready; it carries no fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TimeTaskSubmit")]
	[global::System.Serializable]
	public class TimeTaskSubmit : global::ProtoBuf.IExtensible
	{
		public TimeTaskSubmit() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
