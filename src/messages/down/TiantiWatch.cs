/*
 * Declares a protobuf-net message that combines a repeated list of nested RankInfo entries (tag
 * 1), a repeated list of IdNum (tag 2) and two optional ints, point and dan (tags 3 and 4). Each
 * RankInfo carries a rank, three strings, a titleId and its own point under tags 1 to 6. Both
 * lists are exposed through getters over readonly fields, so the serializer fills the instances
 * the message already owns, and both classes keep unrecognised fields in an extension object for
 * round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TiantiWatch")]
	public class TiantiWatch : IExtensible
	{
		private readonly List<TiantiWatch.RankInfo> _ranklist = new List<TiantiWatch.RankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="ranklist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<TiantiWatch.RankInfo> ranklist
		{
			get
			{
				return this._ranklist;
			}
		}
		/// <summary>
		/// Message-typed elements cannot be packed, so each IdNum is written as its own
		/// length-delimited entry under tag 2, and the list keeps the wire order.
		/// </summary>
		private readonly List<IdNum> _people = new List<IdNum>();
		[global::ProtoBuf.ProtoMember(2, Name="people", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<IdNum> people
		{
			get
			{
				return this._people;
			}
		}
		/// <summary>
		/// The outer point and RankInfo.point share a name but are separate fields in separate
		/// messages; a zero outer point is not written and reads back as zero.
		/// </summary>
		private int _point = 0;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="point", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int point
		{
			get
			{
				return this._point;
			}
			set
			{
				this._point = value;
			}
		}
		private int _dan = 0;
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="dan", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int dan
		{
			get
			{
				return this._dan;
			}
			set
			{
				this._dan = value;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		/// <summary>
		/// This nested RankInfo is a separate CLR type from the other nested classes with the same
		/// contract name, because protobuf-net resolves the type from the list's declared element
		/// type and not from the Name string.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RankInfo")]
		public class RankInfo : IExtensible
		{
			private int _rank = 0;
			[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="rank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int rank
			{
				get
				{
					return this._rank;
				}
				set
				{
					this._rank = value;
				}
			}
			private string _rolename = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="rolename", DataFormat=global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string rolename
			{
				get
				{
					return this._rolename;
				}
				set
				{
					this._rolename = value;
				}
			}
			private string _server = string.Empty;
			[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="server", DataFormat=global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string server
			{
				get
				{
					return this._server;
				}
				set
				{
					this._server = value;
				}
			}
			private string _plat = string.Empty;
			[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="plat", DataFormat=global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string plat
			{
				get
				{
					return this._plat;
				}
				set
				{
					this._plat = value;
				}
			}
			private int _titleId = 0;
			[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="titleId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int titleId
			{
				get
				{
					return this._titleId;
				}
				set
				{
					this._titleId = value;
				}
			}
			private int _point = 0;
			/// <summary>
			/// A zero point is not written, so an entry with no point and an entry with point 0
			/// decode the same way.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="point", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int point
			{
				get
				{
					return this._point;
				}
				set
				{
					this._point = value;
				}
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
