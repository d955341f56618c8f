/*
 * Defines the protobuf-net contract MainTaskSubmitYY, which carries two TaskInfo messages, three
 * long amounts and a repeated UpdateItem list. Fields 1, 3, 4, 7 and 12 use the same numbers and
 * types as DailyTaskSubmitYY and RewardTaskSubmitYY, and field 2 adds a second TaskInfo. Numbers
 * not declared here are held by the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MainTaskSubmitYY")]
	public partial class MainTaskSubmitYY : global::ProtoBuf.IExtensible
	{
		public MainTaskSubmitYY() {}
		
		/// <summary>
		/// Field 1, written length-prefixed; both TaskInfo fields default to null and are omitted
		/// when null, so either may be missing on read.
		/// </summary>
		private TaskInfo _updateMainTask = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateMainTask", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo updateMainTask
		{
			get { return _updateMainTask; }
			set { _updateMainTask = value; }
		}
		/// <summary>
		/// Field 2, under tag byte 18 ((2 × 8) + 2 for a length-delimited message).
		/// </summary>
		private TaskInfo _nextMainTask = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextMainTask", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo nextMainTask
		{
			get { return _nextMainTask; }
			set { _nextMainTask = value; }
		}
		private long _money = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long money
		{
			get { return _money; }
			set { _money = value; }
		}
		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		/// <summary>
		/// The getter returns the same list every time; decoding appends to it, so merging a second
		/// message into the same instance keeps the earlier items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
		[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}
	
		private long _pearl = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long pearl
		{
			get { return _pearl; }
			set { _pearl = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
