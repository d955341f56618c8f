/*
 * A protobuf message named GetNativeTax carrying one int, cityid, at tag 1, laid out exactly like
 * GetExTax.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"GetNativeTax")]
	[global::System.Serializable]
	public class GetNativeTax : global::ProtoBuf.IExtensible
	{
		public GetNativeTax() { }

		/// <summary>
		/// cityid is written only when it is nonzero; a cityid of 1 becomes two bytes, the one for
		/// tag 1 and the value 1.
		/// </summary>
		private int _cityid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
