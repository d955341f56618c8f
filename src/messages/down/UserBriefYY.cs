/*
 * Declares a protobuf-net message with a string roleid, a repeated list of YuanyangTeam entries
 * and a packed list of ints; after a read, any unset field keeps its default of an empty string or
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UserBriefYY")]
	public class UserBriefYY : IExtensible
	{
		private string _roleid = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="roleid", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleid
		{
			get
			{
				return this._roleid;
			}
			set
			{
				this._roleid = value;
			}
		}
		private readonly List<YuanyangTeam> _helperlist = new List<YuanyangTeam>();
		/// <summary>
		/// No member here uses tag 2, so a tag-2 field on the wire is not mapped to a property and
		/// is kept in the extension object instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="helperlist", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<YuanyangTeam> helperlist
		{
			get
			{
				return this._helperlist;
			}
		}
		private readonly List<int> _masterList2 = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name="masterList2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed)]
		public List<int> masterList2
		{
			get
			{
				return this._masterList2;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
