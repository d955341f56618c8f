/*
 * Defines PubWatch for protobuf-net: five int counters, a packed list of int ids, a list of Fsa
 * entries and leftnum, on fields 1 to 8. The serializer goes through the properties, which read
 * and write private backing fields. Scalars left at 0 are skipped on the wire, both lists are
 * created empty up front, and undeclared fields are kept in the extension object. The using
 * ProtoBuf directive lets the pubid attribute name MemberSerializationOptions without its
 * namespace.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"PubWatch")]
	[global::System.Serializable]
	public class PubWatch : global::ProtoBuf.IExtensible
	{
		public PubWatch() { }

		private int _pubnum = default(int);
		/// <summary>
		/// pubnum is field 1 here but field 3 in AutoRefreshPub and RefreshPub, so the bytes of one
		/// message do not line up with the properties of the others.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pubnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnum
		{
			get { return _pubnum; }
			set { _pubnum = value; }
		}

		private int _pubnumMax = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pubnumMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnumMax
		{
			get { return _pubnumMax; }
			set { _pubnumMax = value; }
		}

		private int _pubnumTongbao = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pubnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pubnumTongbao
		{
			get { return _pubnumTongbao; }
			set { _pubnumTongbao = value; }
		}

		private int _freeAddpubnum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"freeAddpubnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int freeAddpubnum
		{
			get { return _freeAddpubnum; }
			set { _freeAddpubnum = value; }
		}

		private int _captainMax = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"captainMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int captainMax
		{
			get { return _captainMax; }
			set { _captainMax = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _pubid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed, so ids 3 and 4 become 32 02 03 04, where tag 32 is field 6 with the
		/// length-delimited wire type. Deserializing into an existing instance appends to the list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"pubid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pubid
		{
			get { return _pubid; }
		}

		private readonly global::System.Collections.Generic.List<messages.down.Fsa> _text = new global::System.Collections.Generic.List<messages.down.Fsa>();
		/// <summary>
		/// Not packed, since packing applies only to scalar types. Each Fsa is written as its own
		/// embedded record under field 7.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.Fsa> text
		{
			get { return _text; }
		}

		private int _leftnum = default(int);
		/// <summary>
		/// leftnum is sent as its own field and is not computed here from pubnum or pubnumMax.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"leftnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int leftnum
		{
			get { return _leftnum; }
			set { _leftnum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
