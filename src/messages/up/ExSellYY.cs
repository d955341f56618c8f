/*
 * A protobuf message named ExSellYY carrying one bool, isForced, at tag 1.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ExSellYY")]
	[global::System.Serializable]
	public class ExSellYY : global::ProtoBuf.IExtensible
	{
		public ExSellYY() { }

		/// <summary>
		/// false is the default and is not written, so only isForced = true puts two bytes on the
		/// wire: the tag, then 1.
		/// </summary>
		private bool _isForced = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isForced
		{
			get { return _isForced; }
			set { _isForced = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
