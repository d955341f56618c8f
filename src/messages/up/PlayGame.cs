namespace messages.up
{
	/// <summary>
	/// Asks for the signed-in role's game data (messages.down.PlayGame); it carries no fields, the
	/// role is the one of the connection.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PlayGame")]
	[global::System.Serializable]
	public class PlayGame : global::ProtoBuf.IExtensible
	{
		public PlayGame() { }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
