/*
 * A protobuf message named ExWatchYY carrying two ints, cityid at tag 1 and day at tag 2, each
 * encoded as a varint.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExWatchYY")]
	[global::System.Serializable]
	public class ExWatchYY : global::ProtoBuf.IExtensible
	{
		public ExWatchYY() { }

		private int _cityid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}

		/// <summary>
		/// day follows the same rule as cityid: 0 is the default and is dropped on write, so a
		/// reader can't tell a day of 0 from a missing day.
		/// </summary>
		private int _day = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
