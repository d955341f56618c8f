/*
 * Defines the protobuf-net contract YuanyangDailyTrade: an int campid and a repeated list of
 * ExWatchYY messages under field 2, plus extension storage for other numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyTrade")]
	public partial class YuanyangDailyTrade : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyTrade() {}
		
		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		/// <summary>
		/// Shares the citylist name and field number with YuanyangDailyCompete but holds ExWatchYY
		/// entries instead of CompeteInfo; each entry is length-prefixed under tag byte 18.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ExWatchYY> _citylist = new global::System.Collections.Generic.List<ExWatchYY>();
		[global::ProtoBuf.ProtoMember(2, Name=@"citylist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ExWatchYY> citylist
		{
			get { return _citylist; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
