/*
 * Declares ComposeYY, a protobuf message with an int id, a packed int list shiplist and an IdNum
 * list stocklist. It uses the same tags 1 to 3 as Compose but has no count field.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ComposeYY")]
	[global::System.Serializable]
	public class ComposeYY : global::ProtoBuf.IExtensible
	{
		public ComposeYY() { }

		private int _id = default(int);
		/// <summary>
		/// Varint at tag 1; skipped when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Ids of the ships used as material.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _shiplist = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed into one length-delimited block at tag 2; protobuf decoders also accept unpacked
		/// tag 2 items and append them to the same list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"shiplist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> shiplist
		{
			get { return _shiplist; }
		}

		private readonly global::System.Collections.Generic.List<IdNum> _stocklist = new global::System.Collections.Generic.List<IdNum>();
		/// <summary>
		/// Read-only reference: the list object lives as long as the message, and each decoded
		/// IdNum is appended after any items already present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"stocklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IdNum> stocklist
		{
			get { return _stocklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
