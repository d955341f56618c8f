namespace messages.up
{
	/// <summary>
	/// The player's saved settings, sent whole on each change: data1 the switches and values by
	/// slot, data2 the ids of the dialogs already seen (see MySaveProxy; PlayGame.data1 and data2
	/// bring them back at login).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"MySave")]
	[global::System.Serializable]
	public class MySave : global::ProtoBuf.IExtensible
	{
		public MySave() { }

		private readonly global::System.Collections.Generic.List<int> _data1 = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"data1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> data1
		{
			get { return _data1; }
		}

		private readonly global::System.Collections.Generic.List<int> _data2 = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = @"data2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> data2
		{
			get { return _data2; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
