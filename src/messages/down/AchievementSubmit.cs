/*
 * Holds the decoded reply to an achievement submit for protobuf-net: an optional updated task, two
 * long balances and a list of changed items. protobuf-net matches members by their tags 1, 3, 4
 * and 7, not by name, so renaming a property keeps the wire format while changing a tag breaks it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AchievementSubmit")]
	public partial class AchievementSubmit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Result of submitting an achievement.
		/// </summary>
		public AchievementSubmit() {}
		
		/// <summary>
		/// Null when the server omits it.
		/// </summary>
		private TaskInfo _updateAchievement = null;
		/// <summary>
		/// DataFormat.Default on a class type makes this a nested message; its default, null, is
		/// what an omitted field leaves.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateAchievement", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo updateAchievement
		{
			get { return _updateAchievement; }
			set { _updateAchievement = value; }
		}
		/// <summary>
		/// Zero balances are omitted and decode as 0.
		/// </summary>
		private long _money = default(long);
		/// <summary>
		/// TwosComplement is a plain varint, not zigzag, so a negative amount takes ten bytes on
		/// the wire.
		/// </summary>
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
		/// Appended during decode. The list is empty when nothing changes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
		/// <summary>
		/// With no setter, protobuf-net fills this list through the getter.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}
	
		/// <summary>
		/// Tags 2, 5 and 6 have no member here, so if sent they land in this object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Retains unknown fields.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
