using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// One slot of a hold: a treasure (itemsn) or a trade good (goodsid) with its count. It fills the
	/// treasure, rawTreasure, bootyItem, updateGoods and updateTreasure lists of other messages.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Booty")]
	[global::System.Serializable]
	public class Booty : global::ProtoBuf.IExtensible
	{
		public Booty() { }

		/// <summary>
		/// Slot id that TreasureChoose, TreasureUndo, GoodsChoose and GoodsUndo send back.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _itemsn = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemsn
		{
			get { return _itemsn; }
			set { _itemsn = value; }
		}

		/// <summary>
		/// 0 when the slot holds a treasure item rather than goods.
		/// </summary>
		private int _goodsid = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid
		{
			get { return _goodsid; }
			set { _goodsid = value; }
		}

		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		/// <summary>
		/// DiaobaoModel also writes it on the client, as the gain of a stack already held.
		/// </summary>
		private int _volume = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int volume
		{
			get { return _volume; }
			set { _volume = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
