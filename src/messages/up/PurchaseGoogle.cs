/*
 * Carries a single string, purchaseData, as an optional protobuf-net field under tag 1.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseGoogle")]
	[global::System.Serializable]
	public class PurchaseGoogle : global::ProtoBuf.IExtensible
	{
		public PurchaseGoogle() { }

		/// <summary>
		/// Verification text from the store's pay callback, sent for the server to check.
		/// </summary>
		private string _purchaseData = string.Empty;
		/// <summary>
		/// Written as length-delimited UTF-8. An empty value equals the default and is omitted, so
		/// the peer reads back an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"purchaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string purchaseData
		{
			get { return _purchaseData; }
			set { _purchaseData = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
