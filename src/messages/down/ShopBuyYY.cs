/*
 * Defines the protobuf-net contract ShopBuyYY, which numbers its members 1 to 9 without gaps: long
 * amounts, a repeated UpdateItem list and an optional ShopGoods. Its numbering differs from the
 * task submit messages, where money is field 3 and updateItem field 7, so the two layouts are not
 * interchangeable on the wire. Numbers above 9 go to the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopBuyYY")]
	public partial class ShopBuyYY : global::ProtoBuf.IExtensible
	{
		public ShopBuyYY() {}
		
		/// <summary>
		/// Field 1 here, not 3 as in the submit messages; zero is the default and is not written.
		/// </summary>
		private long _money = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}
		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}
		/// <summary>
		/// Repeated field 4, with each item written as its own length-prefixed entry under tag byte
		/// 34 (4 × 8 + 2).
		/// </summary>
		private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
		[global::ProtoBuf.ProtoMember(4, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}
	
		/// <summary>
		/// Null unless field 5 arrives; null is the default and is omitted on write.
		/// </summary>
		private ShopGoods _updateGoods = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"updateGoods", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(ShopGoods))]
		public ShopGoods updateGoods
		{
			get { return _updateGoods; }
			set { _updateGoods = value; }
		}
		/// <summary>
		/// Fields 6 to 9 are longs with the same rules as money: zero is omitted and a negative
		/// value takes ten bytes as a TwosComplement varint.
		/// </summary>
		private long _pearl = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long pearl
		{
			get { return _pearl; }
			set { _pearl = value; }
		}
		private long _shell = default(long);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long shell
		{
			get { return _shell; }
			set { _shell = value; }
		}
		private long _starfish = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"starfish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long starfish
		{
			get { return _starfish; }
			set { _starfish = value; }
		}
		private long _glory = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"glory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long glory
		{
			get { return _glory; }
			set { _glory = value; }
		}
		/// <summary>
		/// Lazily created store for fields whose numbers this class does not declare, so they are
		/// written back when the message is re-serialized.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
