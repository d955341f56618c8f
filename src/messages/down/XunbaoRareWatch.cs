/*
 * Declares a protobuf-net message that tags a repeated list of nested RankInfo entries with an int
 * cityid. Each RankInfo carries rank, rolename, server, plat, titleId and id under tags 1 to 6,
 * the same layout as the RankInfo nested in DiaobaoRareWatch. It is still a separate type, so
 * entries cannot be assigned between the two lists without copying. Both classes store
 * unrecognised fields in an extension object so those fields survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="XunbaoRareWatch")]
	public class XunbaoRareWatch : IExtensible
	{
		private int _cityid = 0;
		/// <summary>
		/// A cityid of 0 is not written and reads back as 0, so a receiver cannot tell city 0 from
		/// an absent cityid.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="cityid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int cityid
		{
			get
			{
				return this._cityid;
			}
			set
			{
				this._cityid = value;
			}
		}
		/// <summary>
		/// Ranks arrive in wire order; nothing here sorts them by rank or checks for duplicate
		/// ranks.
		/// </summary>
		private readonly List<XunbaoRareWatch.RankInfo> _ranklist = new List<XunbaoRareWatch.RankInfo>();
		[global::ProtoBuf.ProtoMember(2, Name="ranklist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<XunbaoRareWatch.RankInfo> ranklist
		{
			get
			{
				return this._ranklist;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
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
			/// <summary>
			/// Strings start as string.Empty, and an empty string equals the declared default, so
			/// it is not written; the setter stores whatever it is given without checking it.
			/// </summary>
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
			/// <summary>
			/// Each RankInfo has its own extension slot, so unknown fields inside one entry stay
			/// with that entry.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
