/*
 * Declares ComposeProgressYY, a protobuf message with two optional ints: id at tag 1 and pagenum
 * at tag 2.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ComposeProgressYY")]
	[global::System.Serializable]
	public class ComposeProgressYY : global::ProtoBuf.IExtensible
	{
		public ComposeProgressYY() { }

		/// <summary>
		/// Shipyard id: 21 or 29.
		/// </summary>
		private int _id = default(int);
		/// <summary>
		/// Written as a varint; 0 is the default and is not written, so no tag 1 is sent until a
		/// nonzero id is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _pagenum = default(int);
		/// <summary>
		/// A pagenum of 0 is likewise omitted; a reader that sees no tag 2 leaves pagenum at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
