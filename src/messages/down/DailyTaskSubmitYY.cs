/*
 * Defines the protobuf-net contract DailyTaskSubmitYY with one TaskInfo, three long amounts and a
 * repeated UpdateItem list. Its shared members use the same numbers as AchievementSubmitYY (1, 3,
 * 4, 7), and pearl is added at 12. Fields 2 and 5 to 11 are not declared, so data under those
 * numbers is kept by the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DailyTaskSubmitYY")]
	public partial class DailyTaskSubmitYY : global::ProtoBuf.IExtensible
	{
		public DailyTaskSubmitYY() {}
		
		/// <summary>
		/// Nested message written length-prefixed under tag byte 10; null is the default and is
		/// omitted on write.
		/// </summary>
		private TaskInfo _updateDailyTask = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateDailyTask", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo updateDailyTask
		{
			get { return _updateDailyTask; }
			set { _updateDailyTask = value; }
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
		private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
		[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}
	
		/// <summary>
		/// Field 12 still fits a one-byte tag (12 × 8 = 96, below 128); zero is omitted like the
		/// other defaults.
		/// </summary>
		private long _pearl = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long pearl
		{
			get { return _pearl; }
			set { _pearl = value; }
		}
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when the serializer needs to store
		/// unknown fields; otherwise it stays null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
