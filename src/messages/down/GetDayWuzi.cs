/*
 * Defines a protobuf-net message with two optional ints, wuzi and dayWuziStatus; each is omitted
 * when zero and read back as zero.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"GetDayWuzi")]
	public class GetDayWuzi : IExtensible
	{
		public GetDayWuzi() {}
		private int _wuzi;
		/// <summary>
		/// Tag 1 with wire type 0 gives key byte 0x08, so wuzi 7 encodes as 0x08 0x07, three bytes
		/// shorter than a fixed 32-bit field would be.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"wuzi", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int wuzi
		{
			get { return _wuzi; }
			set { _wuzi = value; }
		}
		private int _dayWuziStatus;
		[ProtoMember(2, IsRequired = false, Name=@"dayWuziStatus", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayWuziStatus
		{
			get { return _dayWuziStatus; }
			set { _dayWuziStatus = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
