/*
 * Defines the protobuf-net contract YuanyangDailyNews: an int campid under field 1 and a repeated
 * list of Fsa under field 2, plus extension storage for other field numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyNews")]
	public partial class YuanyangDailyNews : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyNews() {}
		
		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
		/// <summary>
		/// Same layout as YuanyangDailyReport, so the bytes of one decode as the other; the list is
		/// never null and decoding appends to it.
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
