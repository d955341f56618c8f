/*
 * A protobuf-net contract for one ranking page: a page number and a list of RankInfo rows.
 * RankInfo is nested in this class and has its own extension object, so unknown fields are kept
 * for each row as well as for the page. Every scalar field is optional and is skipped when it
 * holds its default.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// One page of the build-progress ranking of a Caribbean ship.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ComposeProgressYY")]
	[global::System.Serializable]
	public class ComposeProgressYY : global::ProtoBuf.IExtensible
	{
		public ComposeProgressYY() { }

		/// <summary>
		/// A page number of zero is not written, so a reader cannot tell page zero from an omitted
		/// page number.
		/// </summary>
		private int _pagenum = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		/// <summary>
		/// Rows are written in list order as one nested message per entry under tag 2, and they
		/// come back in that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RankInfo> _ranklist = new global::System.Collections.Generic.List<RankInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RankInfo> ranklist
		{
			get { return _ranklist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One role's row: a positive num is a count of ships built, otherwise progress is a percentage.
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

			private string _rolename = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string rolename
			{
				get { return _rolename; }
				set { _rolename = value; }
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
			/// A num above zero selects the count reading. A num of zero, which is also what an
			/// omitted field gives, means progress is the value to show. For example, num 3 shows
			/// three ships built, and num 0 with progress 45 shows 45 percent.
			/// </summary>
			private int _num = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int num
			{
				get { return _num; }
				set { _num = value; }
			}

			/// <summary>
			/// Sent as a plain int, so the percentage has no fractional part.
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
	}

}

#pragma warning restore CS1591
