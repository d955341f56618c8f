/*
 * A protobuf message named FightWatch carrying one string, fightId, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"FightWatch")]
	[global::System.Serializable]
	public class FightWatch : global::ProtoBuf.IExtensible
	{
		public FightWatch() { }

		/// <summary>
		/// fightId starts as the empty string, which matches the declared default and so is not
		/// written; any other value is written as length-prefixed UTF-8.
		/// </summary>
		private string _fightId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
