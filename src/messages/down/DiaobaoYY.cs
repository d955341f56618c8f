/*
 * Protobuf-net message of eleven tags: int and long counters, two repeated lists of UpdateItem and
 * Booty, and one flag. The totals feiqian, tongbao and money are long, while diaoTongbao and
 * diaoMoney are int, so copying a total into its diao counterpart needs a narrowing cast. Every
 * scalar is optional with a zero or false default, so the receiver cannot tell an explicit zero
 * from an omitted field. rareNum repeats the field name carried by DiaobaoStart.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"DiaobaoYY")]
		public class DiaobaoYY : IExtensible
		{
			private int _ending;
			[ProtoMember(1, IsRequired = false, Name = @"ending", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int ending
			{
				get { return _ending; }
				set { _ending = value; }
			}
			/// <summary>
			/// Varint two's-complement encoding: a negative long costs ten bytes on the wire, while
			/// a small positive one takes a single byte.
			/// </summary>
			private long _feiqian;
			[ProtoMember(2, IsRequired = false, Name = @"feiqian", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
			private long _tongbao;
			[ProtoMember(3, IsRequired = false, Name = @"tongbao", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(long))]
			public long tongbao
			{
				get { return _tongbao; }
				set { _tongbao = value; }
			}
			private int _freeDiaonum;
			[ProtoMember(4, IsRequired = false, Name = @"freeDiaonum", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int freeDiaonum
			{
				get { return _freeDiaonum; }
				set { _freeDiaonum = value; }
			}
			private int _diaoTongbao;
			[ProtoMember(5, IsRequired = false, Name = @"diaoTongbao", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int diaoTongbao
			{
				get { return _diaoTongbao; }
				set { _diaoTongbao = value; }
			}
			/// <summary>
			/// Get-only list filled in place on decode; decoding into an instance that already has
			/// entries appends to them.
			/// </summary>
			private readonly List<UpdateItem> _updateItem = new List<UpdateItem>();
			[ProtoMember(6, Name = @"updateItem", DataFormat = DataFormat.Default)]
			public List<UpdateItem> updateItem
			{
				get { return _updateItem; }
			}

			/// <summary>
			/// Booty entries travel on tag 7, kept apart from updateItem on tag 6 even though both
			/// are repeated messages.
			/// </summary>
			private readonly List<Booty> _updateTreasure = new List<Booty>();
			[ProtoMember(7, Name = @"updateTreasure", DataFormat = DataFormat.Default)]
			public List<Booty> updateTreasure
			{
				get { return _updateTreasure; }
			}

			private long _money;
			[ProtoMember(8, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(long))]
			public long money
			{
				get { return _money; }
				set { _money = value; }
			}
			private int _diaoMoney;
			[ProtoMember(9, IsRequired = false, Name = @"diaoMoney", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int diaoMoney
			{
				get { return _diaoMoney; }
				set { _diaoMoney = value; }
			}
			private int _rareNum;
			[ProtoMember(10, IsRequired = false, Name = @"rareNum", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int rareNum
			{
				get { return _rareNum; }
				set { _rareNum = value; }
			}
			/// <summary>
			/// False is the default and is not written, so a reader sees false both when the flag
			/// is cleared and when tag 11 is absent.
			/// </summary>
			private bool _isRareTreasure;
			[ProtoMember(11, IsRequired = false, Name = @"isRareTreasure", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(default(bool))]
			public bool isRareTreasure
			{
				get { return _isRareTreasure; }
				set { _isRareTreasure = value; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
