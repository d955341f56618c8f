/*
 * Declares a protobuf-net message made of an id and a type, a repeated list of RebateInfo entries,
 * and a set of optional numeric totals under tags 4 to 11. Every scalar defaults to zero and is
 * omitted on write when it equals zero, so a decoded instance shows zero for any total the sender
 * left out. The awardlist getter returns a list owned by the message, and the serializer appends
 * into it. Unknown tags land in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TimedRebateAward")]
	public class TimedRebateAward : IExtensible
	{
		private int _id = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private int _type = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		/// <summary>
		/// Each RebateInfo is written as a separate length-delimited field 3 entry in list order;
		/// an empty list produces no bytes, so an empty list and an absent list decode the same
		/// way.
		/// </summary>
		private readonly List<RebateInfo> _awardlist = new List<RebateInfo>();
		[global::ProtoBuf.ProtoMember(3, Name="awardlist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<RebateInfo> awardlist
		{
			get
			{
				return this._awardlist;
			}
		}
		/// <summary>
		/// money and the other long totals use 64-bit varints, so values beyond int range
		/// round-trip; a negative value still takes ten bytes, because TwosComplement does not
		/// zigzag-encode.
		/// </summary>
		private long _money = 0L;
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long money
		{
			get
			{
				return this._money;
			}
			set
			{
				this._money = value;
			}
		}
		private long _feiqian = 0L;
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="feiqian", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long feiqian
		{
			get
			{
				return this._feiqian;
			}
			set
			{
				this._feiqian = value;
			}
		}
		private long _pearl = 0L;
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="pearl", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long pearl
		{
			get
			{
				return this._pearl;
			}
			set
			{
				this._pearl = value;
			}
		}
		private long _shell = 0L;
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="shell", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long shell
		{
			get
			{
				return this._shell;
			}
			set
			{
				this._shell = value;
			}
		}
		private long _starfish = 0L;
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="starfish", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long starfish
		{
			get
			{
				return this._starfish;
			}
			set
			{
				this._starfish = value;
			}
		}
		/// <summary>
		/// vipLevel and vtb are 32-bit ints, unlike the long totals around them, so they hold at
		/// most 2,147,483,647; ints and longs share the varint wire format, so changing either to
		/// long changes only the C# type and not the encoding.
		/// </summary>
		private int _vipLevel = 0;
		[global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="vipLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int vipLevel
		{
			get
			{
				return this._vipLevel;
			}
			set
			{
				this._vipLevel = value;
			}
		}
		private int _vtb = 0;
		[global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="vtb", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int vtb
		{
			get
			{
				return this._vtb;
			}
			set
			{
				this._vtb = value;
			}
		}
		private long _glory = 0L;
		[global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="glory", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long glory
		{
			get
			{
				return this._glory;
			}
			set
			{
				this._glory = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
