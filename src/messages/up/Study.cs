/*
 * Request message carrying tab and captainid as varint ints (tags 1 and 2) and a repeated IdNum
 * list (tag 3). protobuf-net maps these by tag, so renaming a property does not touch the wire
 * format, but changing a tag number does.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"Study")]
	[global::System.Serializable]
	public class Study : global::ProtoBuf.IExtensible
	{
		public Study() { }

		/// <summary>
		/// Skill tab selected in the captain view.
		/// </summary>
		private int _tab = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int tab
		{
			get { return _tab; }
			set { _tab = value; }
		}

		/// <summary>
		/// Left at 0, it is not written at all, because it equals the DefaultValue and is not
		/// required; a reader then gets 0 back.
		/// </summary>
		private int _captainid = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		/// <summary>
		/// Items used up: stock id and count.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::messages.up.IdNum> _stocklist = new global::System.Collections.Generic.List<global::messages.up.IdNum>();
		[global::ProtoBuf.ProtoMember(3, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::messages.up.IdNum> stocklist
		{
			get { return _stocklist; }
		}

		/// <summary>
		/// Holds fields whose tags this class does not declare, so re-serializing the object writes
		/// them back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
