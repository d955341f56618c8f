/*
 * Declares Dare, a protobuf message with an int rank at tag 1 and a bool isForced at tag 2, both
 * optional.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Dare")]
	[global::System.Serializable]
	public class Dare : global::ProtoBuf.IExtensible
	{
		public Dare() { }

		private int _rank = default(int);
		/// <summary>
		/// Varint at tag 1, left out when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Challenge at once, paying to skip the cooldown.
		/// </summary>
		private bool _isForced = default(bool);
		/// <summary>
		/// Bools are varints of 0 or 1; false is the default and is never written, so only a true
		/// value adds two bytes, the tag and a 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isForced
		{
			get { return _isForced; }
			set { _isForced = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
