/*
 * A protobuf-net contract for one cargo entry: tag 1 holds the goods id and tag 2 the unit count,
 * both as varints. Fields with tags this class does not declare are kept in an extension object
 * that is created only when first asked for, so they survive being written back out.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Goods loaded on a ship: the goods id and how many units.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Cargo")]
	[global::System.Serializable]
	public class Cargo : global::ProtoBuf.IExtensible
	{
		public Cargo() { }

		private int _goodsid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"goodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid
		{
			get { return _goodsid; }
			set { _goodsid = value; }
		}

		/// <summary>
		/// A count of zero is not written to the wire and reads back as zero, so an omitted field
		/// and a zero count look the same.
		/// </summary>
		private int _num = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
