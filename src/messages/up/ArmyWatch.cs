/*
 * Asks for one page, given by pagenum in protobuf-net field 1, with unknown fields kept through
 * IExtensible.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"ArmyWatch")]
	[global::System.Serializable]
	public class ArmyWatch : global::ProtoBuf.IExtensible
	{
		public ArmyWatch() { }

		/// <summary>
		/// Page 0 is the default, so it goes out as an empty message and decodes as 0.
		/// </summary>
		private int _pagenum = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pagenum
		{
			get { return _pagenum; }
			set { _pagenum = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
