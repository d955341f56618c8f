/*
 * Declares a protobuf-net message that carries an id, a type and a repeated list of RebateInfo
 * under tags 1 to 3, the same leading fields as TimedRebateAward but without its numeric totals.
 * Zero ids and types are not written, the list is owned by the message and filled by appending,
 * and unknown fields go to the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TimedRebateWatch")]
	public class TimedRebateWatch : IExtensible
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
		private readonly List<RebateInfo> _awardlist = new List<RebateInfo>();
		[global::ProtoBuf.ProtoMember(3, Name="awardlist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<RebateInfo> awardlist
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
	}
}
