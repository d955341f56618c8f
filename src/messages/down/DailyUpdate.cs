/*
 * Defines the protobuf-net contract DailyUpdate: three int counters under fields 1 to 3 and an
 * optional IapGiftInfo under field 4, with extension storage for any other field numbers.
 */
using System;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyUpdate")]
	public partial class DailyUpdate : global::ProtoBuf.IExtensible
	{
		public DailyUpdate() {}
		
		/// <summary>
		/// Each int uses TwosComplement, a plain varint: 5 encodes as one byte, while a negative
		/// int is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		private int _arrivenowTongbao = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"arrivenowTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int arrivenowTongbao
		{
			get { return _arrivenowTongbao; }
			set { _arrivenowTongbao = value; }
		}
		/// <summary>
		/// Zero is the declared default for each int field here and is not written, so an absent
		/// counter reads back as zero.
		/// </summary>
		private int _freeArrivenum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"freeArrivenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int freeArrivenum
		{
			get { return _freeArrivenum; }
			set { _freeArrivenum = value; }
		}
		private int _arrivenowCardnum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arrivenowCardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int arrivenowCardnum
		{
			get { return _arrivenowCardnum; }
			set { _arrivenowCardnum = value; }
		}
		/// <summary>
		/// Null unless field 4 arrives; readers must check for null before using it, since the
		/// default null is never written.
		/// </summary>
		private IapGiftInfo _fuliIapGift = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fuliIapGift", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(IapGiftInfo))]
		public IapGiftInfo fuliIapGift
		{
			get { return _fuliIapGift; }
			set { _fuliIapGift = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
