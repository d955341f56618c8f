/*
 * Request message with one optional bool, isBirth, at tag 1.
 */
namespace messages.up
{
	[global::ProtoBuf.ProtoContract(Name = @"UpgradeTree")]
	[global::System.Serializable]
	public class UpgradeTree : global::ProtoBuf.IExtensible
	{
		public UpgradeTree() { }

		/// <summary>
		/// False is the default and is not written, so only true puts tag 1 on the wire; an empty
		/// body reads back as false.
		/// </summary>
		private bool _isBirth = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isBirth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isBirth
		{
			get { return _isBirth; }
			set { _isBirth = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
