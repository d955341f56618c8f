/*
 * Defines the protobuf-net contract TreasureWatch: an int count and two separate repeated lists of
 * Booty under fields 1 to 3, plus extension storage.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureWatch")]
	public partial class TreasureWatch : global::ProtoBuf.IExtensible
	{
		public TreasureWatch() {}
		
		/// <summary>
		/// Sent as its own field; nothing here ties it to the length of either list, so it may
		/// differ from treasure.Count.
		/// </summary>
		private int _treasureNum = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"treasureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int treasureNum
		{
			get { return _treasureNum; }
			set { _treasureNum = value; }
		}
		/// <summary>
		/// Fields 2 and 3 hold the same type but are separate lists; decoding fills each only from
		/// entries with its own number.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
		[global::ProtoBuf.ProtoMember(2, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Booty> treasure
		{
			get { return _treasure; }
		}
	
		private readonly global::System.Collections.Generic.List<Booty> _rawTreasure = new global::System.Collections.Generic.List<Booty>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Booty> rawTreasure
		{
			get { return _rawTreasure; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
