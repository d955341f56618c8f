/*
 * Defines the protobuf-net contract RewardTaskChangeYY: an int oldId, an optional TaskInfo, two
 * long amounts and a bool, numbered 1 to 5 with no gaps, plus extension storage for any other
 * numbers. Unlike the submit messages, it has no UpdateItem list and puts feiqian at field 3
 * rather than 4.
 */
using System;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RewardTaskChangeYY")]
	public partial class RewardTaskChangeYY : global::ProtoBuf.IExtensible
	{
		public RewardTaskChangeYY() {}
		
		/// <summary>
		/// Zero is the default and is not written, so an oldId of 0 cannot be told apart from an
		/// absent one.
		/// </summary>
		private int _oldId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int oldId
		{
			get { return _oldId; }
			set { _oldId = value; }
		}
		/// <summary>
		/// Null when field 2 is absent, since null is the default and is never written.
		/// </summary>
		private TaskInfo _updateRewardTask = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"updateRewardTask", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(TaskInfo))]
		public TaskInfo updateRewardTask
		{
			get { return _updateRewardTask; }
			set { _updateRewardTask = value; }
		}
		private long _feiqian = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long feiqian
		{
			get { return _feiqian; }
			set { _feiqian = value; }
		}
		private long _tongbao = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
		public long tongbao
		{
			get { return _tongbao; }
			set { _tongbao = value; }
		}
		/// <summary>
		/// A bool is a one-byte varint; only true is written, under tag byte 40 (5 × 8).
		/// </summary>
		private bool _isRewardChanged = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isRewardChanged", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isRewardChanged
		{
			get { return _isRewardChanged; }
			set { _isRewardChanged = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
