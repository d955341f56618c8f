#pragma warning disable CS1591
namespace messages.down
{
	/// <summary>
	/// Carries only the captain record, with no balances or item changes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CaptainExciteDetail")]
	[global::System.Serializable]
	public class CaptainExciteDetail : global::ProtoBuf.IExtensible
	{
		public CaptainExciteDetail() { }

		/// <summary>
		/// The only field. If it is absent, the whole message decodes to an object whose
		/// updateCaptain is null.
		/// </summary>
		private messages.down.CaptainInfo _updateCaptain = default(messages.down.CaptainInfo);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(messages.down.CaptainInfo))]
		public messages.down.CaptainInfo updateCaptain
		{
			get { return _updateCaptain; }
			set { _updateCaptain = value; }
		}
		/// <summary>
		/// Unknown tags are stored here and re-emitted when the object is encoded.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
#pragma warning restore CS1591
