/*
 * Holds a protobuf-net contract with campid and day selectors under tags 1 and 2, daycount,
 * pagenum and pagecount under tags 3 to 5, a 64-bit profit under tag 6, and a get-only RankInfo
 * list under tag 7. Each RankInfo row holds rank, name, server and a 64-bit money value. All
 * scalar fields read as 0 or empty when absent. For day, an absent field therefore means the same
 * as today.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// One page of a camp's profit ranking for one day. day 0 is today.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CampProfitWatch")]
	[global::System.Serializable]
	public class CampProfitWatch : global::ProtoBuf.IExtensible
	{
		public CampProfitWatch() { }

		private int _campid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}

		private int _day = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}

		private int _daycount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"daycount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int daycount
		{
			get { return _daycount; }
			set { _daycount = value; }
		}

		/// <summary>
		/// pagenum and pagecount both read as 0 when absent, so code that shows or steps through
		/// pages must handle a page count of 0.
		/// </summary>
		private int _pagenum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		private int _pagecount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pagecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagecount
		{
			get { return _pagecount; }
			set { _pagecount = value; }
		}

		/// <summary>
		/// This is a long, like RankInfo.money, so values beyond 2147483647 fit without wrapping.
		/// </summary>
		private long _profit = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"profit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long profit
		{
			get { return _profit; }
			set { _profit = value; }
		}

		/// <summary>
		/// The list is never null, and its rows keep their wire order; nothing here sorts them by
		/// rank.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(7, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> ranklist
		{
			get { return _ranklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One role's row in the camp profit ranking.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
		[global::System.Serializable]
		public class RankInfo : global::ProtoBuf.IExtensible
		{
			public RankInfo() { }

			private int _rank = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}

			/// <summary>
			/// name and server start empty, so a row missing them reads as empty strings, not null.
			/// </summary>
			private string _name = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			private string _server = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}

			/// <summary>
			/// money uses the same 64-bit varint form as profit. A negative value takes ten bytes.
			/// </summary>
			private long _money = default(long);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long money
			{
				get { return _money; }
				set { _money = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
