/*
 * Request message with an optional int, captainid, at tag 1 and a repeated IdNum list at tag 2.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"UpStar")]
	[global::System.Serializable]
	public class UpStar : global::ProtoBuf.IExtensible
	{
		public UpStar() { }

		/// <summary>
		/// Not written when 0, because it equals DefaultValue and IsRequired is false.
		/// </summary>
		private int _captainid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		/// <summary>
		/// Materials used up: stock id and count.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::messages.up.IdNum> _stocklist = new global::System.Collections.Generic.List<global::messages.up.IdNum>();
		/// <summary>
		/// No setter: fill this instance before serializing. Each IdNum goes out as its own tag-2
		/// sub-message, and an empty list adds no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::messages.up.IdNum> stocklist
		{
			get { return _stocklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
