/*
 * Decodes the whole state of the ship upgrade tree in one protobuf-net message. ranklist holds the
 * progress ranking, and rank gives the player's place in it. leaderlist and ownerlist are both
 * keyed by ship id: leaderlist holds the progress leaders and ownerlist the roles that built each
 * ship. historylist is a packed int list, and seaking is an optional nested record. RankInfo
 * serves as the row type for both ranklist and leaderlist, and Owner shares RankInfo's first four
 * tags.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to UpgradeTree: who built or leads each ship of the tree, the progress ranking, the
	/// player's own rank (-1 when unranked) and the ships the player has built.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"UpgradeTree")]
	[global::System.Serializable]
	public class UpgradeTree : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the message through this parameterless constructor before filling
		/// the lists.
		/// </summary>
		public UpgradeTree() { }

		/// <summary>
		/// Entries stay in wire order, so a row's position is its place in the ranking as sent.
		/// Nothing here sorts rows by progress.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> ranklist
		{
			get { return _ranklist; }
		}

		/// <summary>
		/// An absent rank decodes as 0, not -1, so an unranked player is recognised only when the
		/// sender writes -1 explicitly. A rank of -1 costs ten bytes, because TwosComplement writes
		/// negative ints sign-extended to 64 bits.
		/// </summary>
		private int _rank = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Null when there is none.
		/// </summary>
		private Seaking _seaking = null;
		/// <summary>
		/// When this is set to null before encoding, tag 3 is left out of the message entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seaking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Seaking seaking
		{
			get { return _seaking; }
			set { _seaking = value; }
		}

		/// <summary>
		/// Packed encoding writes all values under one tag with a length prefix. For example, ids
		/// 1, 2 and 3 take five bytes packed, against six bytes written one tag at a time.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _historylist = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name = @"historylist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> historylist
		{
			get { return _historylist; }
		}

		private int _lastGrade = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lastGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lastGrade
		{
			get { return _lastGrade; }
			set { _lastGrade = value; }
		}

		/// <summary>
		/// Entries are matched to ships through Owner.id. The list keeps wire order and does not
		/// enforce one entry per id.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Owner> _ownerlist = new global::System.Collections.Generic.List<Owner>();
		[global::ProtoBuf.ProtoMember(6, Name = @"ownerlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Owner> ownerlist
		{
			get { return _ownerlist; }
		}

		/// <summary>
		/// In this list RankInfo.id is a ship id, so a row taken from ranklist cannot be assumed to
		/// carry a ship id.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _leaderlist = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(7, Name = @"leaderlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> leaderlist
		{
			get { return _leaderlist; }
		}

		/// <summary>
		/// Keeps unknown top-level fields so that encoding the message again does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// The role that built ship id.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Owner")]
		[global::System.Serializable]
		public class Owner : global::ProtoBuf.IExtensible
		{
			public Owner() { }

			/// <summary>
			/// Owner's tags 1 to 4 match RankInfo's. An Owner's bytes therefore decode as a
			/// RankInfo with progress 0, but not as a Seaking.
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
			/// Decoding never yields null here, because absent text keeps its empty-string default.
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
			/// An absent titleId decodes as 0.
			/// </summary>
			private int _titleId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// A role's build progress in percent, for ship id in leaderlist.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
		[global::System.Serializable]
		public class RankInfo : global::ProtoBuf.IExtensible
		{
			public RankInfo() { }

			private int _id = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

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

			private int _titleId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}

			/// <summary>
			/// Progress is a percentage, so 45 means 45 percent. The int itself allows any value,
			/// and nothing here clamps it to the range 0 to 100.
			/// </summary>
			private int _progress = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int progress
			{
				get { return _progress; }
				set { _progress = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// The great navigator.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Seaking")]
		[global::System.Serializable]
		public class Seaking : global::ProtoBuf.IExtensible
		{
			public Seaking() { }

			/// <summary>
			/// name takes tag 1 here because Seaking has no id. Its bytes therefore do not line up
			/// with Owner or RankInfo.
			/// </summary>
			private string _name = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			private string _server = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}

			private int _titleId = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}

			/// <summary>
			/// resid is text in the same form as TimedActInfo.resid, and an absent value decodes as
			/// an empty string.
			/// </summary>
			private string _resid = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string resid
			{
				get { return _resid; }
				set { _resid = value; }
			}

			/// <summary>
			/// Keeps unknown fields of the seaking record separate from those of the enclosing
			/// message.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
