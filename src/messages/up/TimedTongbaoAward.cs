/*
 * Claim request with two optional ints, id and id2, at tags 1 and 2. Both are varints, and both
 * are written only when non-zero.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"TimedTongbaoAward")]
	[global::System.Serializable]
	public class TimedTongbaoAward : global::ProtoBuf.IExtensible
	{
		public TimedTongbaoAward() { }

		/// <summary>
		/// Event id.
		/// </summary>
		private int _id = default(int);
		/// <summary>
		/// Both ids behave the same way: 0 is not sent, so the receiver cannot tell an explicit 0
		/// from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Id of the award row claimed.
		/// </summary>
		private int _id2 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		/// <summary>
		/// Keeps unknown incoming tags so that they are written back out on the next serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
