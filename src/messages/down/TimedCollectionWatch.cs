/*
 * Decodes the list of exchanges offered by one collection activity, which is named by id. Each
 * AwardInfo row gives its own id, the product it yields, the item list it consumes, an optional
 * price with a currency code, and its use limit and used count. Rows keep the order they were
 * written in. Any absent number decodes as 0.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// The exchanges of a collection activity.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TimedCollectionWatch")]
	[global::System.Serializable]
	public class TimedCollectionWatch : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the object before decoding.
		/// </summary>
		public TimedCollectionWatch() { }

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The list is created once and never replaced, so callers may keep a reference to it.
		/// Merging a second message into the same object appends its rows rather than clearing the
		/// list first.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AwardInfo> _awardlist = new global::System.Collections.Generic.List<AwardInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"awardlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AwardInfo> awardlist
		{
			get { return _awardlist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One exchange: the items it takes (item) for the product, an optional price, and how often it
		/// can still be used (limitNum - usedNum).
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"AwardInfo")]
		[global::System.Serializable]
		public class AwardInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Each row is built through this constructor and then appended to awardlist.
			/// </summary>
			public AwardInfo() { }

			private int _id = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			private int _product = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int product
			{
				get { return _product; }
				set { _product = value; }
			}

			/// <summary>
			/// This list is never null. A row with no item requirements decodes as an empty list
			/// and can be iterated without a check.
			/// </summary>
			private readonly global::System.Collections.Generic.List<IdNum> _item = new global::System.Collections.Generic.List<IdNum>();
			[global::ProtoBuf.ProtoMember(3, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<IdNum> item
			{
				get { return _item; }
			}

			/// <summary>
			/// A missing price decodes as 0, the same as a price that was sent as 0, so the two
			/// cannot be told apart.
			/// </summary>
			private int _price = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int price
			{
				get { return _price; }
				set { _price = value; }
			}

			/// <summary>
			/// The currency codes are not defined in this message, and an absent currency decodes
			/// as 0.
			/// </summary>
			private int _currency = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int currency
			{
				get { return _currency; }
				set { _currency = value; }
			}

			private int _limitNum = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int limitNum
			{
				get { return _limitNum; }
				set { _limitNum = value; }
			}

			/// <summary>
			/// For example, limitNum 5 and usedNum 2 leave 3 uses. Once usedNum reaches limitNum
			/// the result is 0. If both fields are absent, both read as 0 and the result is also 0.
			/// </summary>
			private int _usedNum = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"usedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int usedNum
			{
				get { return _usedNum; }
				set { _usedNum = value; }
			}

			/// <summary>
			/// Keeps unknown fields of this row so that encoding the row again does not drop them.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
