/*
 * Defines the protobuf-net contract RewardTaskSubmitYY, with the same field numbers and types as
 * DailyTaskSubmitYY except that field 1 is named updateRewardTask, so the same bytes decode into
 * either class. Field numbers 2 and 5 to 11 are undeclared and go to the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RewardTaskSubmitYY")]
	public partial class RewardTaskSubmitYY : global::ProtoBuf.IExtensible
	{
		public RewardTaskSubmitYY() {}
		
		private TaskInfo _updateRewardTask = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateRewardTask", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo updateRewardTask
		{
			get { return _updateRewardTask; }
			set { _updateRewardTask = value; }
		}
		/// <summary>
		/// Field 3 under tag byte 24; TwosComplement means a value of 1 writes as the two bytes 24,
		/// 1, while a negative value takes ten bytes after the tag.
		/// </summary>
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
		/// Never null and not settable; fill it with Add, and note that an empty list writes no
		/// bytes at all.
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
