/*
 * Decodes one page of a ranking: the rows, which ranking it is, the player's own place and the
 * page position. RankInfo carries a superset of columns, and only those that fit the ranking type
 * are filled; the rest read 0, empty, null or an empty list. The nested ShipInfo describes a ship
 * inside a row, while CaptainInfo is declared outside this class. Rows arrive in wire order, and
 * each row keeps its own unknown fields.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// One page of a ranking. The fields of RankInfo that apply depend on type.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RankList")]
	[global::System.Serializable]
	public class RankList : global::ProtoBuf.IExtensible
	{
		public RankList() { }

		/// <summary>
		/// Filled in place during decoding. A page with no rows decodes to an empty list, never
		/// null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> ranklist
		{
			get { return _ranklist; }
		}

		/// <summary>
		/// Decides which RankInfo fields are meaningful for every row on this page; an absent type
		/// reads 0.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// The player's own rank, 0 when unranked.
		/// </summary>
		private int _userorder = default(int);
		/// <summary>
		/// Because 0 means unranked and is never written, a ranked player gets field 3 with a
		/// nonzero value, while an unranked reply simply leaves it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"userorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int userorder
		{
			get { return _userorder; }
			set { _userorder = value; }
		}

		/// <summary>
		/// pagenum is this page's position and pagecount the total. Both read 0 when omitted, so a
		/// reply without them carries no page information.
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
		/// The page's own unknown fields are held here, apart from any held by its rows.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One row of a ranking.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
		[global::System.Serializable]
		public class RankInfo : global::ProtoBuf.IExtensible
		{
			public RankInfo() { }

			/// <summary>
			/// Row position; it reads 0 when omitted, like every int field below.
			/// </summary>
			private int _rank = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}

			/// <summary>
			/// Reads 0 when a ranking omits it.
			/// </summary>
			private int _campid = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int campid
			{
				get { return _campid; }
				set { _campid = value; }
			}

			/// <summary>
			/// server and rolename start empty, so rows from rankings that do not send them show
			/// empty text rather than null.
			/// </summary>
			private string _server = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}

			private string _rolename = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string rolename
			{
				get { return _rolename; }
				set { _rolename = value; }
			}

			/// <summary>
			/// value, value2 and value3 are 64-bit, so scores beyond the int range decode without
			/// overflow. Which of them a ranking fills depends on type.
			/// </summary>
			private long _value = default(long);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long value
			{
				get { return _value; }
				set { _value = value; }
			}

			/// <summary>
			/// An absent title decodes as 0.
			/// </summary>
			private int _titleId = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}

			/// <summary>
			/// Kept as a string, unlike the int ids in this row; it is empty when absent.
			/// </summary>
			private string _roleid = "";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string roleid
			{
				get { return _roleid; }
				set { _roleid = value; }
			}

			/// <summary>
			/// power and roleLevel are 32-bit, unlike value, and read 0 for rankings that omit
			/// them.
			/// </summary>
			private int _power = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int power
			{
				get { return _power; }
				set { _power = value; }
			}

			private int _roleLevel = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int roleLevel
			{
				get { return _roleLevel; }
				set { _roleLevel = value; }
			}

			private long _value2 = default(long);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long value2
			{
				get { return _value2; }
				set { _value2 = value; }
			}

			private long _value3 = default(long);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"value3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long value3
			{
				get { return _value3; }
				set { _value3 = value; }
			}

			/// <summary>
			/// Ship id on the ship ranking, commando id on the captain ranking; 0 for none.
			/// </summary>
			private int _id = default(int);
			/// <summary>
			/// On other rankings id therefore reads 0 whether it was omitted or sent as 0, so check
			/// type before treating it as a ship or commando id.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// quality and capacity read 0 when a ranking omits them. ShipInfo.quality inside
			/// shipmax is a separate field with its own number.
			/// </summary>
			private int _quality = default(int);
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int quality
			{
				get { return _quality; }
				set { _quality = value; }
			}

			private int _capacity = default(int);
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int capacity
			{
				get { return _capacity; }
				set { _capacity = value; }
			}

			/// <summary>
			/// A packed list of ints that is empty when the ranking sends none; it is appended to
			/// in place during decoding.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _kungfulist = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(15, Name = @"kungfulist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
			public global::System.Collections.Generic.List<int> kungfulist
			{
				get { return _kungfulist; }
			}

			/// <summary>
			/// Id sent with ShipBrief or CaptainBrief to look at the ranked ship or captain.
			/// </summary>
			private int _assignedId = default(int);
			/// <summary>
			/// Kept apart from id, so use this field, not id, for that request.
			/// </summary>
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"assignedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int assignedId
			{
				get { return _assignedId; }
				set { _assignedId = value; }
			}

			/// <summary>
			/// A nested message left null unless field 17 is on the wire, so rows of rankings that
			/// carry no captain leave it null.
			/// </summary>
			private CaptainInfo _captainmax = null;
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"captainmax", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public CaptainInfo captainmax
			{
				get { return _captainmax; }
				set { _captainmax = value; }
			}

			/// <summary>
			/// Null unless field 18 is present. When it is set, its id and quality come from
			/// ShipInfo below, numbered 1 and 2 inside that message.
			/// </summary>
			private ShipInfo _shipmax = null;
			[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"shipmax", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public ShipInfo shipmax
			{
				get { return _shipmax; }
				set { _shipmax = value; }
			}

			/// <summary>
			/// The unknown fields of one row are kept with that row, not with the page.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// A ship shown in a ranking row: its ship id and quality.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"ShipInfo")]
		[global::System.Serializable]
		public class ShipInfo : global::ProtoBuf.IExtensible
		{
			public ShipInfo() { }

			/// <summary>
			/// Decoded from field 1 of the nested message, independently of RankInfo.id (field 12);
			/// it reads 0 when absent.
			/// </summary>
			private int _id = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// Reads 0 when the nested message omits it.
			/// </summary>
			private int _quality = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int quality
			{
				get { return _quality; }
				set { _quality = value; }
			}

			/// <summary>
			/// Keeps the unknown fields of the nested ship message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
