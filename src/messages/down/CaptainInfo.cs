/*
 * Holds a protobuf-net contract for one captain, built from these groups: identity and placement
 * under tags 1 to 3, display data under 4 to 12, four stat bonuses under 13 to 16, two packed
 * skill-id lists under 17 and 18, a repeated UpgradeDetail list under 19, and three upgrade
 * counters under 20 to 22. UpgradeDetail groups the UpgradeData gains of one level, so a gain is
 * found by its level and then by its entries' type. All scalars read as 0, false or empty when
 * absent, and every list is get-only and never null.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// One captain of the player: the instance (captainid), its commando or upgrade entry (id with
	/// capacity), the ship it serves on (shipid, 0 for none) and its stats.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CaptainInfo")]
	[global::System.Serializable]
	public class CaptainInfo : global::ProtoBuf.IExtensible
	{
		public CaptainInfo() { }

		/// <summary>
		/// Commando id, or with a capacity other than 0 the upgrade entry that names the captain.
		/// </summary>
		private int _id = default(int);
		/// <summary>
		/// Read capacity before id, because id's meaning depends on it. For example, capacity 0
		/// with id 5 names commando 5, while capacity 2 with id 5 names upgrade entry 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Instance id: the key of CaptainProxy.GetCaptain and of ShipDetail.captain.
		/// </summary>
		private int _captainid = default(int);
		/// <summary>
		/// Use captainid, not id, as the lookup key, since id alone can point at either a commando
		/// or an upgrade entry depending on capacity.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"captainid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainid
		{
			get { return _captainid; }
			set { _captainid = value; }
		}

		private int _shipid = default(int);
		/// <summary>
		/// Because 0 is also the missing-field value, a message that omits shipid reads as serving
		/// on no ship.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shipid
		{
			get { return _shipid; }
			set { _shipid = value; }
		}

		/// <summary>
		/// Used as the display name when capacity is 1, or when it is not empty.
		/// </summary>
		private string _name = "";
		/// <summary>
		/// For example, capacity 1 uses name even when it is empty. Capacity 2 with an empty name
		/// does not use it, but capacity 2 with a non-empty name does.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _quality = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}

		/// <summary>
		/// capacity decides how id and name are read. It reads as 0 when absent, which selects the
		/// commando reading of id.
		/// </summary>
		private int _capacity = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int capacity
		{
			get { return _capacity; }
			set { _capacity = value; }
		}

		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// exp and addexp are separate optional ints. Nothing in this class adds them together or
		/// relates them to level.
		/// </summary>
		private int _addexp = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"addexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int addexp
		{
			get { return _addexp; }
			set { _addexp = value; }
		}

		private int _power = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}

		private int _sex = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		/// <summary>
		/// Unlike the numeric ids, resid is a string, and it defaults to empty rather than null.
		/// </summary>
		private string _resid = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string resid
		{
			get { return _resid; }
			set { _resid = value; }
		}

		/// <summary>
		/// Each of the four bonus ints reads as 0 when absent. Nothing in this class derives them
		/// from upgradeDetail.
		/// </summary>
		private int _lifeAdd = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"lifeAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lifeAdd
		{
			get { return _lifeAdd; }
			set { _lifeAdd = value; }
		}

		private int _attackAdd = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"attackAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int attackAdd
		{
			get { return _attackAdd; }
			set { _attackAdd = value; }
		}

		private int _defenseAdd = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"defenseAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int defenseAdd
		{
			get { return _defenseAdd; }
			set { _defenseAdd = value; }
		}

		private int _aSpdAdd = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"aSpdAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int aSpdAdd
		{
			get { return _aSpdAdd; }
			set { _aSpdAdd = value; }
		}

		/// <summary>
		/// Skill ids. The skill views show the entries from index 1 on.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _kungfulist = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list is packed, so the ids travel as one length-delimited run of varints. Since the
		/// views start at index 1, a list of 7, 8, 9 shows 8 and 9, and a list of zero or one entry
		/// shows nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, Name = @"kungfulist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> kungfulist
		{
			get { return _kungfulist; }
		}

		private readonly global::System.Collections.Generic.List<int> _kungfulist2 = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// A second packed id list under tag 18, decoded the same way. The index-1 rule is stated
		/// only for kungfulist.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, Name = @"kungfulist2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> kungfulist2
		{
			get { return _kungfulist2; }
		}

		/// <summary>
		/// The server sends only the new upgrades; CaptainProxy.UpdateCaptain merges them with the
		/// ones already held.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UpgradeDetail> _upgradeDetail = new global::System.Collections.Generic.List<UpgradeDetail>();
		/// <summary>
		/// The list is get-only, so decoding appends. Reading a second message into the same
		/// CaptainInfo instance adds to these entries instead of replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, Name = @"upgradeDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpgradeDetail> upgradeDetail
		{
			get { return _upgradeDetail; }
		}

		private int _upgradeFreenum = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"upgradeFreenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int upgradeFreenum
		{
			get { return _upgradeFreenum; }
			set { _upgradeFreenum = value; }
		}

		/// <summary>
		/// Encoded as a varint and false when absent, so a reply that omits it cannot be told apart
		/// from one that sends false.
		/// </summary>
		private bool _upgradeLimited = default(bool);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"upgradeLimited", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool upgradeLimited
		{
			get { return _upgradeLimited; }
			set { _upgradeLimited = value; }
		}

		private int _exciteNum = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"exciteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int exciteNum
		{
			get { return _exciteNum; }
			set { _exciteNum = value; }
		}

		/// <summary>
		/// Keeps tags unknown to this class, so they are written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// The stat gains of one upgrade level.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"UpgradeDetail")]
		[global::System.Serializable]
		public class UpgradeDetail : global::ProtoBuf.IExtensible
		{
			public UpgradeDetail() { }

			/// <summary>
			/// Match entries on this value, not on their position in upgradeDetail; the list keeps
			/// whatever order the wire gave.
			/// </summary>
			private int _level = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}

			/// <summary>
			/// One level can hold several gains. For example, level 3 with entries (1, 50) and (2,
			/// 10) adds 50 life and 10 attack.
			/// </summary>
			private readonly global::System.Collections.Generic.List<UpgradeData> _detail = new global::System.Collections.Generic.List<UpgradeData>();
			[global::ProtoBuf.ProtoMember(2, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<UpgradeData> detail
			{
				get { return _detail; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// One stat gain: type 1 life, 2 attack, 3 defense, 4 speed, with the amount added.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"UpgradeData")]
		[global::System.Serializable]
		public class UpgradeData : global::ProtoBuf.IExtensible
		{
			public UpgradeData() { }

			/// <summary>
			/// Values outside 1 to 4 are given no meaning here.
			/// </summary>
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}

			/// <summary>
			/// The amount counts only for this entry's type at this level. One type can appear at
			/// several levels, and their sum is the total for that stat; for example, life +50 at
			/// level 2 and +30 at level 3 add up to 80.
			/// </summary>
			private int _add = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int add
			{
				get { return _add; }
				set { _add = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Keeps tags unknown to this class, so they survive a read and a write.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
