/*
 * Defines a protobuf-net message that pairs an int campid with a bool isOpen; zero and false are
 * left off the wire.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"YuanyangOpenUpdate")]
	public class YuanyangOpenUpdate : IExtensible
	{
		public YuanyangOpenUpdate() {}
		private int _campid;
		[ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		private bool _isOpen;
		/// <summary>
		/// Since false is omitted, a message with only campid set decodes with isOpen false,
		/// exactly as if false had been sent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"isOpen", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
