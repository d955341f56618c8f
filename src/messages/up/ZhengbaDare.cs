/*
 * Protobuf-net contract with one optional string, roleid, at tag 1, laid out exactly like
 * UserBriefYY, plus an extension hook.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"ZhengbaDare")]
	[global::System.Serializable]
	public class ZhengbaDare : global::ProtoBuf.IExtensible
	{
		public ZhengbaDare() { }

		private string _roleid = string.Empty;
		/// <summary>
		/// An empty roleid is not written and decodes the same as an absent one, since both leave
		/// the empty initializer in place.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
