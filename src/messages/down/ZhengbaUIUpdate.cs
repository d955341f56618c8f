/*
 * Carries two ranked groups, A and B, as repeated protobuf-net fields 1 and 2, with each element a
 * nested RankInfo row. Both lists exist from construction and deserialization appends to them. A
 * group with no rows adds nothing to the message, so a receiver sees an empty list rather than
 * null. Unknown fields on the outer message and on each row are kept through IExtensible.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Pushed while a contest runs: the rows of groups A and B.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ZhengbaUIUpdate")]
	[global::System.Serializable]
	public class ZhengbaUIUpdate : global::ProtoBuf.IExtensible
	{
		public ZhengbaUIUpdate() { }

		/// <summary>
		/// Rows stay in the order they appear on the wire; nothing here sorts them by rank.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _A = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"A", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> A
		{
			get { return _A; }
		}

		private readonly global::System.Collections.Generic.List<RankInfo> _B = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"B", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> B
		{
			get { return _B; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One contestant's row.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
		[global::System.Serializable]
		public class RankInfo : global::ProtoBuf.IExtensible
		{
			public RankInfo() { }

			/// <summary>
			/// Rank 0 equals the default and is not written, so it reads back as 0 whether or not
			/// it was sent.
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
			/// The role id travels as a string, not a number, on tag 2.
			/// </summary>
			private string _roleid = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string roleid
			{
				get { return _roleid; }
				set { _roleid = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
