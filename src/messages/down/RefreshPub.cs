/*
 * Defines RefreshPub for protobuf-net: feiqian and tongbao as 64-bit varints, four int counters, a
 * packed id list and leftnum, on fields 1 to 8. Fields 1 to 7 use the same numbers and types as
 * AutoRefreshPub, so those parts of the two encodings match, but field 8 is leftnum here and count
 * there. Values pass through the properties to private fields, unknown fields go to the extension
 * object, and the using ProtoBuf directive resolves MemberSerializationOptions.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"RefreshPub")]
	[global::System.Serializable]
	public class RefreshPub : global::ProtoBuf.IExtensible
	{
		public RefreshPub() { }

		private long _feiqian = default(long);
		/// <summary>
		/// A zero feiqian equals the declared default and is not written. A value of 300 is written
		/// as 08 AC 02 under field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
		/// <summary>
		/// Tag 10 marks field 2 as a varint. A tongbao of -1 is written as 10 followed by nine FF
		/// bytes and 01, because the value is sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}

		private int _pubnum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pubnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnum
		{
			get { return _pubnum; }
			set { _pubnum = value; }
		}

		private int _pubnumMax = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pubnumMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnumMax
		{
			get { return _pubnumMax; }
			set { _pubnumMax = value; }
		}

		private int _pubnumTongbao = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pubnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnumTongbao
		{
			get { return _pubnumTongbao; }
			set { _pubnumTongbao = value; }
		}

		private int _freeAddpubnum = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"freeAddpubnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int freeAddpubnum
		{
			get { return _freeAddpubnum; }
			set { _freeAddpubnum = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _pubid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed into one length-delimited record under tag 3A. The list is readonly and never
		/// null, and decoding into a reused instance appends to it rather than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"pubid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pubid
		{
			get { return _pubid; }
		}

		private int _leftnum = default(int);
		/// <summary>
		/// Takes field 8, which AutoRefreshPub assigns to count, so bytes from one message decoded
		/// as the other put this value in a differently named property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"leftnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int leftnum
		{
			get { return _leftnum; }
			set { _leftnum = value; }
		}
		/// <summary>
		/// Lazily created store for fields this contract does not declare, so they survive a decode
		/// followed by an encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
