/*
 * Defines the protobuf-net contract YuanyangDailyGoods: an int campid, a repeated list of the
 * nested NeedInfo message and an int lefttime. NeedInfo holds five int fields, numbered 1 to 5.
 * The outer message and each NeedInfo keep unknown fields in separate extension objects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyGoods")]
	public partial class YuanyangDailyGoods : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyGoods() {}
		
		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		/// <summary>
		/// Field 2 sits between campid and lefttime in numbering, and the serializer writes fields
		/// in number order, so the list's entries come before lefttime in the output.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NeedInfo> _needlist = new global::System.Collections.Generic.List<NeedInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"needlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NeedInfo> needlist
		{
			get { return _needlist; }
		}
	
		/// <summary>
		/// Written only when non-zero; a reader that gets no field 3 sees 0.
		/// </summary>
		private int _lefttime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int lefttime
		{
			get { return _lefttime; }
			set { _lefttime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NeedInfo")]
		public partial class NeedInfo : global::ProtoBuf.IExtensible
		{
			public NeedInfo() {}
			
			/// <summary>
			/// Each NeedInfo int follows the same rule: 0 is the default and is omitted, so an
			/// entry with every field 0 encodes as an empty sub-message, just the tag byte 18 and a
			/// length byte of 0.
			/// </summary>
			private int _cityid = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int cityid
			{
				get { return _cityid; }
				set { _cityid = value; }
			}
			private int _needGoodsid = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needGoodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int needGoodsid
			{
				get { return _needGoodsid; }
				set { _needGoodsid = value; }
			}
			private int _needNum = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int needNum
			{
				get { return _needNum; }
				set { _needNum = value; }
			}
			/// <summary>
			/// Fields 4 and 5 are separate ints; nothing here computes one from the other or from
			/// needNum.
			/// </summary>
			private int _profitAdd = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"profitAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int profitAdd
			{
				get { return _profitAdd; }
				set { _profitAdd = value; }
			}
			private int _profitValue = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profitValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int profitValue
			{
				get { return _profitValue; }
				set { _profitValue = value; }
			}
			/// <summary>
			/// Belongs to this NeedInfo entry, so unknown fields are kept per entry rather than on
			/// the outer message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
	
}
