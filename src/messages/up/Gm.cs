/*
 * A protobuf message named Gm carrying six optional fields: func, num, id, name, arg1 and arg2, at
 * tags 1 to 6. The strings are func, name and arg2, and the ints are num, id and arg1. Each field
 * is omitted when it equals its default, 0 or the empty string, so only the fields a caller sets
 * are written.
 */
namespace messages.up
{

	[global::ProtoBuf.ProtoContract(Name = @"Gm")]
	[global::System.Serializable]
	public class Gm : global::ProtoBuf.IExtensible
	{
		public Gm() { }

		/// <summary>
		/// GM command name.
		/// </summary>
		private string _func = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"func", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string func
		{
			get { return _func; }
			set { _func = value; }
		}

		/// <summary>
		/// num, id and arg1 are plain ints encoded as varints; a negative value such as -1 takes
		/// ten bytes on the wire.
		/// </summary>
		private int _num = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// name and arg2 start as empty strings, the same as their declared defaults, so leaving
		/// them untouched writes nothing for tags 4 and 6.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _arg1 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int arg1
		{
			get { return _arg1; }
			set { _arg1 = value; }
		}

		private string _arg2 = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"arg2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string arg2
		{
			get { return _arg2; }
			set { _arg2 = value; }
		}

		/// <summary>
		/// Holds the fields read under tags other than 1 to 6.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
