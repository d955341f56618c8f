/*
 * Defines the protobuf-net contract YuanyangDailyCompete: an int campid and a repeated list of the
 * nested CompeteInfo message, each of which holds an int cityid and a repeated list of Fsa. The
 * outer class and the nested class keep unknown fields in their own extension objects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyCompete")]
	public partial class YuanyangDailyCompete : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyCompete() {}
		
		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		/// <summary>
		/// Each CompeteInfo is written as a length-prefixed sub-message under tag byte 18; its
		/// fields 1 and 2 are numbered independently of the outer message's fields.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CompeteInfo> _citylist = new global::System.Collections.Generic.List<CompeteInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"citylist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CompeteInfo> citylist
		{
			get { return _citylist; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CompeteInfo")]
		public partial class CompeteInfo : global::ProtoBuf.IExtensible
		{
			public CompeteInfo() {}
			
			/// <summary>
			/// A cityid of 0 is the default and is not written, so an entry for city 0 carries only
			/// its text list.
			/// </summary>
			private int _cityid = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
			public int cityid
			{
				get { return _cityid; }
				set { _cityid = value; }
			}
			/// <summary>
			/// Repeated field 2 of the nested message; an empty list writes nothing and decodes
			/// back as an empty list.
			/// </summary>
			private readonly global::System.Collections.Generic.List<Fsa> _text = new global::System.Collections.Generic.List<Fsa>();
			[global::ProtoBuf.ProtoMember(2, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<Fsa> text
			{
				get { return _text; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
	
}
