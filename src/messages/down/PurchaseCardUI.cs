/*
 * Lists the cards on sale, each a ProductInfo with a price, gold given at once and per day, VIP
 * experience, length and days left. Rows arrive in wire order, but list position carries no
 * meaning for display; the order field decides the shown sequence. All fields are optional: an
 * absent int reads 0 and an absent string reads as empty.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// The cards (daily gold over a number of days) on sale. ChargeModel sorts them by order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseCardUI")]
	[global::System.Serializable]
	public class PurchaseCardUI : global::ProtoBuf.IExtensible
	{
		public PurchaseCardUI() { }

		/// <summary>
		/// Has no setter, so protobuf-net adds decoded cards to this list. Decode into a fresh
		/// instance, or earlier cards remain in it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProductInfo> _productList = new global::System.Collections.Generic.List<ProductInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"productList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProductInfo> productList
		{
			get { return _productList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One card.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"ProductInfo")]
		[global::System.Serializable]
		public class ProductInfo : global::ProtoBuf.IExtensible
		{
			public ProductInfo() { }

			/// <summary>
			/// Product id kept as a string; an absent id reads as the empty string, not null.
			/// </summary>
			private string _id = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// Used only as a sort key. Cards that all omit it read 0 and tie.
			/// </summary>
			private int _order = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int order
			{
				get { return _order; }
				set { _order = value; }
			}

			private string _name = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			/// <summary>
			/// Price format string, filled with fee / 100.
			/// </summary>
			private string _currency = "";
			/// <summary>
			/// Worked example: a fee of 1200 cents fills this string with 12. With both fields
			/// absent, the string is empty and the fee is 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string currency
			{
				get { return _currency; }
				set { _currency = value; }
			}

			/// <summary>
			/// Price in cents.
			/// </summary>
			private int _fee = default(int);
			/// <summary>
			/// Sent as a varint, so a fee of 0 is not written at all and reads the same as an
			/// absent price.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int fee
			{
				get { return _fee; }
				set { _fee = value; }
			}

			/// <summary>
			/// Gold given at once.
			/// </summary>
			private int _tongbao = default(int);
			/// <summary>
			/// Worked example of the two amounts together: tongbao 300, feiqian 100 and day 30 mean
			/// 300 given now plus 100 on each of 30 days.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int tongbao
			{
				get { return _tongbao; }
				set { _tongbao = value; }
			}

			/// <summary>
			/// Gold given each day.
			/// </summary>
			private int _feiqian = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}

			/// <summary>
			/// Optional like the rest of the fields; an absent value reads 0.
			/// </summary>
			private int _vipExp = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int vipExp
			{
				get { return _vipExp; }
				set { _vipExp = value; }
			}

			/// <summary>
			/// Days the card lasts; -1 for a permanent card.
			/// </summary>
			private int _day = default(int);
			/// <summary>
			/// Under TwosComplement, negative numbers use the ten-byte varint form. The -1 of a
			/// permanent card therefore takes more bytes than a small positive length, but it
			/// decodes to -1 exactly.
			/// </summary>
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int day
			{
				get { return _day; }
				set { _day = value; }
			}

			/// <summary>
			/// Days left on a card held; 0 when not held.
			/// </summary>
			private int _leftday = default(int);
			/// <summary>
			/// Because 0 means not held and 0 is never written, a card that is not held arrives
			/// with no field 10.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"leftday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int leftday
			{
				get { return _leftday; }
				set { _leftday = value; }
			}

			/// <summary>
			/// Read as the empty string when omitted.
			/// </summary>
			private string _resid = "";
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string resid
			{
				get { return _resid; }
				set { _resid = value; }
			}

			/// <summary>
			/// Each card keeps its own unknown fields, separate from those of the enclosing list
			/// message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
