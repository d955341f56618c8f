/*
 * Defines the AutoRefreshPub message that protobuf-net reads and writes: six scalar counters, a
 * packed list of int ids and a trailing count, each bound to a fixed field number. The serializer
 * goes through the public properties, which read and write private backing fields. Fields that
 * this contract does not declare are held in the extension object, so decoding and then encoding
 * again keeps them.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Field numbers identify members on the wire, not property names, so renumbering a member
	/// breaks exchange with peers built from the old layout. AutoRefreshPub and RefreshPub share
	/// numbers 1 to 7 but differ at 8: count here, leftnum there.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"AutoRefreshPub")]
	[global::System.Serializable]
	public class AutoRefreshPub : global::ProtoBuf.IExtensible
	{
		public AutoRefreshPub() { }

		private long _feiqian = default(long);
		/// <summary>
		/// TwosComplement writes a plain varint, so feiqian = 300 goes out as 08 AC 02, while a
		/// negative value takes ten bytes because it is sign-extended to 64 bits. With the
		/// default-value attribute, 0 is left off the wire and reads back as 0 from the
		/// initializer, so zero and absent look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}

		private long _tongbao = default(long);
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
		/// Packed puts the whole list in one length-delimited record, so ids 1, 2 and 300 become 3A
		/// 04 01 02 AC 02. The list is readonly and created here, so it is never null, and reading
		/// into an existing instance adds to what it already holds.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"pubid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pubid
		{
			get { return _pubid; }
		}

		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Starts null. Extensible.GetExtensionObject creates it on demand when createIfMissing is
		/// true, and it then stores fields this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
