/*
 * Declares a protobuf-net message that holds an id, a type and a repeated list of nested AwardInfo
 * entries, where each AwardInfo pairs its own id with a repeated list of IdNum items. The data
 * nests two levels deep: the serializer appends AwardInfo objects to awardlist and, inside each
 * one, appends IdNum objects to item; both lists are readonly fields that are never null. Each
 * class keeps unrecognised fields in its own extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TimedYuanyangLostWatch")]
	public class TimedYuanyangLostWatch : IExtensible
	{
		private int _id = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _type = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		private readonly List<TimedYuanyangLostWatch.AwardInfo> _awardlist = new List<TimedYuanyangLostWatch.AwardInfo>();
		[global::ProtoBuf.ProtoMember(3, Name="awardlist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<TimedYuanyangLostWatch.AwardInfo> awardlist
		{
			get
			{
				return this._awardlist;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AwardInfo")]
		public class AwardInfo : IExtensible
		{
			private int _id = 0;
			[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
			/// <summary>
			/// An AwardInfo with no items writes only its id; if its id is also 0, it is written as
			/// an empty entry that still counts as one element of awardlist.
			/// </summary>
			private readonly List<IdNum> _item = new List<IdNum>();
			[global::ProtoBuf.ProtoMember(2, Name="item", DataFormat=global::ProtoBuf.DataFormat.Default)]
			public List<IdNum> item
			{
				get
				{
					return this._item;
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
