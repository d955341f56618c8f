/*
 * Defines the protobuf-net contract YuanyangDailyReport, identical in field numbers and types to
 * YuanyangDailyNews: an int campid at 1 and a repeated Fsa list at 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"YuanyangDailyReport")]
	public partial class YuanyangDailyReport : global::ProtoBuf.IExtensible
	{
		public YuanyangDailyReport() {}
		
		/// <summary>
		/// A campid of 0 is not written, so a message with campid 0 and no text encodes as zero
		/// bytes.
		/// </summary>
		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}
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
