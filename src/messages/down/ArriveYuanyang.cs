/*
 * Defines a protobuf-net message with one optional int, campid, and keeps any unknown incoming
 * fields so they survive re-serialisation.
 */
namespace messages.down
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name=@"ArriveYuanyang")]
	public class ArriveYuanyang : IExtensible
	{
		public ArriveYuanyang() {}
		private int _campid;
		/// <summary>
		/// Zero equals the declared default, so it is never written and a reader sees zero whether
		/// or not it was sent.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
