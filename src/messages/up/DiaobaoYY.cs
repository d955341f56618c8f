/*
 * Declares DiaobaoYY, a protobuf message of two bools, an int and another bool at tags 1 to 4.
 * Each field is optional and dropped when it holds its default, false or 0.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"DiaobaoYY")]
	[global::System.Serializable]
	public class DiaobaoYY : global::ProtoBuf.IExtensible
	{
		public DiaobaoYY() { }

		private bool _dualOpt = default(bool);
		/// <summary>
		/// Tag 1; a true value encodes as the tag byte then 1, while false writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dualOpt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool dualOpt
		{
			get { return _dualOpt; }
			set { _dualOpt = value; }
		}

		private bool _slowOpt = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"slowOpt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool slowOpt
		{
			get { return _slowOpt; }
			set { _slowOpt = value; }
		}

		private int _ending = default(int);
		/// <summary>
		/// The only int field here: a plain varint, so a negative ending would take ten bytes; 0 is
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ending", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ending
		{
			get { return _ending; }
			set { _ending = value; }
		}

		private bool _dualSucc = default(bool);
		/// <summary>
		/// Protobuf matches fields by tag number, not position, so tags arriving in any order still
		/// set the same properties.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"dualSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool dualSucc
		{
			get { return _dualSucc; }
			set { _dualSucc = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
