namespace messages.up
{
	/// <summary>
	/// Swaps the bounty task with this id for a new one; isForced is the paid swap once the day's free swap is used. Same layout as RewardTaskChangeYY.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RewardTaskChange")]
	[global::System.Serializable]
	public class RewardTaskChange : global::ProtoBuf.IExtensible
	{
		public RewardTaskChange() { }

		private bool _isForced = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isForced
		{
			get { return _isForced; }
			set { _isForced = value; }
		}

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
