/*
 * Defines the protobuf-net contract CityOpened: an int city id, a bool flag and a repeated list of
 * YuanyangCity, each bound to a wire field number, plus extension storage for fields with other
 * numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CityOpened")]
	public partial class CityOpened : global::ProtoBuf.IExtensible
	{
		public CityOpened() {}
		
		private int _cityid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}
		/// <summary>
		/// False is the default and is not written, so a receiver that gets no field 2 also reads
		/// false.
		/// </summary>
		private bool _isOpened = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isOpened", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isOpened
		{
			get { return _isOpened; }
			set { _isOpened = value; }
		}
		/// <summary>
		/// Repeated field 3; the list instance is fixed, so callers fill it through Add rather than
		/// assigning, and decoded entries are appended to whatever it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<YuanyangCity> _updateCity = new global::System.Collections.Generic.List<YuanyangCity>();
		[global::ProtoBuf.ProtoMember(3, Name=@"updateCity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<YuanyangCity> updateCity
		{
			get { return _updateCity; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
