/*
 * Lists the gold products on sale as ProductInfo rows with a price, gold amount, display text, a
 * highlight flag, purchase limits and time on sale. Its field numbers differ from those of
 * PurchaseCardUI.ProductInfo even for same-named fields (currency is 3 here and 4 there, for
 * example), so the two nested classes cannot be swapped or decoded as each other. Every field is
 * optional and reads 0, false or empty when absent.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// The gold products on sale. ChargeModel sorts them by order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseUI")]
	[global::System.Serializable]
	public class PurchaseUI : global::ProtoBuf.IExtensible
	{
		public PurchaseUI() { }

		/// <summary>
		/// Appended to during decoding in wire order; display order comes from each row's order
		/// field.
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
		/// One gold product.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"ProductInfo")]
		[global::System.Serializable]
		public class ProductInfo : global::ProtoBuf.IExtensible
		{
			public ProductInfo() { }

			/// <summary>
			/// Product id as a string; it is empty, not null, when absent.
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
			/// Sort key for display. Products that all omit it read 0 and tie.
			/// </summary>
			private int _order = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int order
			{
				get { return _order; }
				set { _order = value; }
			}

			/// <summary>
			/// Price format string, filled with fee / 100.
			/// </summary>
			private string _currency = "";
			/// <summary>
			/// For a fee of 1800, this format string is filled with 18.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
			/// An absent fee and a fee of 0 decode alike, since the 0 default is never written.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int fee
			{
				get { return _fee; }
				set { _fee = value; }
			}

			/// <summary>
			/// Has the same name as the card's tongbao but is decoded from field 5, not field 6.
			/// </summary>
			private int _tongbao = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int tongbao
			{
				get { return _tongbao; }
				set { _tongbao = value; }
			}

			/// <summary>
			/// Display text; it reads as an empty string when absent.
			/// </summary>
			private string _intro = "";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string intro
			{
				get { return _intro; }
				set { _intro = value; }
			}

			private string _resid = "";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string resid
			{
				get { return _resid; }
				set { _resid = value; }
			}

			/// <summary>
			/// A bool with default false, so only true is ever written on the wire and an absent
			/// field reads false.
			/// </summary>
			private bool _super = default(bool);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"super", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			public bool super
			{
				get { return _super; }
				set { _super = value; }
			}

			/// <summary>
			/// 0 means no purchase limit.
			/// </summary>
			private int _limitType = default(int);
			/// <summary>
			/// Because 0 means no limit and an absent field reads 0, a product sent without field 9
			/// is unlimited whatever limitNum and usedNum hold.
			/// </summary>
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int limitType
			{
				get { return _limitType; }
				set { _limitType = value; }
			}

			/// <summary>
			/// This field and usedNum both read 0 when omitted, so a product with a limit type but
			/// neither count decodes as 0 of 0.
			/// </summary>
			private int _limitNum = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int limitNum
			{
				get { return _limitNum; }
				set { _limitNum = value; }
			}

			private int _usedNum = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"usedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int usedNum
			{
				get { return _usedNum; }
				set { _usedNum = value; }
			}

			/// <summary>
			/// Seconds the product stays on sale.
			/// </summary>
			private int _lefttime = default(int);
			/// <summary>
			/// A relative number of seconds, so a timer built from it must count from the message's
			/// arrival, not from an absolute time.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int lefttime
			{
				get { return _lefttime; }
				set { _lefttime = value; }
			}

			/// <summary>
			/// Holds unknown fields for this product only.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
