/*
 * Carries one optional integer, pubid, under tag 1 as a protobuf-net contract.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Hire")]
	[global::System.Serializable]
	public class Hire : global::ProtoBuf.IExtensible
	{
		public Hire() { }

		private int _pubid = default(int);
		/// <summary>
		/// TwosComplement writes pubid as a plain varint: 300 takes two bytes, a negative value is
		/// sign-extended and takes ten, and a pubid of 0 is skipped entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pubid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubid
		{
			get { return _pubid; }
			set { _pubid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
