/*
 * Defines a protobuf-net message that holds a repeated list of nested RankInfo entries, each with
 * a rank, three strings and two integer ids under tags 1 to 6. The serializer reads and writes the
 * outer message through the ranklist getter and appends each decoded RankInfo to the list the
 * message already owns. Both classes keep any fields they do not declare in a lazily created
 * extension object, so those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DiaobaoRareWatch")]
	public class DiaobaoRareWatch : IExtensible
	{
		/// <summary>
		/// The list is created once and never replaced, so ranklist is never null; when a second
		/// payload is merged into an existing object, its entries are appended after those already
		/// present.
		/// </summary>
		private readonly List<DiaobaoRareWatch.RankInfo> _ranklist = new List<DiaobaoRareWatch.RankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="ranklist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<DiaobaoRareWatch.RankInfo> ranklist
		{
			get
			{
				return this._ranklist;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The field is passed by ref so the helper can create and store an extension only when
			// createIfMissing is true; with false and nothing stored, it returns null.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RankInfo")]
		public class RankInfo : IExtensible
		{
			private int _rank = 0;
			/// <summary>
			/// IsRequired is false and the default is 0, so a rank of 0 is not written and reads
			/// back as 0, and an explicit zero looks the same as an absent field; TwosComplement
			/// writes a plain varint, so negative values take ten bytes.
			/// </summary>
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
			private int _id = 0;
			[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(0)]
			public int id
			{
				get
				{
					return this._id;
				}
				set
				{
					this._id = value;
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
