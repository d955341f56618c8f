/*
 * Carries the server's answer when the player enters this exchange, decoded by protobuf-net using
 * the field numbers in the ProtoMember attributes. Scalars left at 0 are not written to the wire,
 * so a reader cannot tell a sent 0 from an absent field. Every field starts at 0, or as an empty
 * list, on a fresh instance. Field numbers and DataFormat values are the contract with the server,
 * and renumbering a field or changing its type breaks decoding of messages already in use.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to entering a Caribbean exchange: the ships' cargo and the goods this city asks for.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ExEnterYY")]
	[global::System.Serializable]
	public class ExEnterYY : global::ProtoBuf.IExtensible
	{
		public ExEnterYY() { }

		/// <summary>
		/// Read as 0 when the server omits field 1, because the declared default is never written.
		/// </summary>
		private int _snum = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"snum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int snum
		{
			get { return _snum; }
			set { _snum = value; }
		}

		/// <summary>
		/// The list has no setter, so protobuf-net adds each decoded SellInfo to the list the
		/// getter returns. A fresh instance ends up holding exactly the ships sent, while decoding
		/// into a used instance appends to the old entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SellInfo> _shipList = new global::System.Collections.Generic.List<SellInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"shipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SellInfo> shipList
		{
			get { return _shipList; }
		}

		/// <summary>
		/// Read together with needNum below to describe what the city asks for, and both read 0
		/// when the server omits them.
		/// </summary>
		private int _needGoodsid = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"needGoodsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int needGoodsid
		{
			get { return _needGoodsid; }
			set { _needGoodsid = value; }
		}

		private int _needNum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"needNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int needNum
		{
			get { return _needNum; }
			set { _needNum = value; }
		}

		/// <summary>
		/// Extra profit in percent.
		/// </summary>
		private int _profitAdd = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"profitAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int profitAdd
		{
			get { return _profitAdd; }
			set { _profitAdd = value; }
		}

		private int _bizVal = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"bizVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int bizVal
		{
			get { return _bizVal; }
			set { _bizVal = value; }
		}

		private int _nativeNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nativeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int nativeNum
		{
			get { return _nativeNum; }
			set { _nativeNum = value; }
		}

		/// <summary>
		/// Seconds until the asked-for goods change.
		/// </summary>
		private int _lefttime = default(int);
		/// <summary>
		/// A relative count rather than a clock time, so any countdown built from it has to start
		/// when the message arrives.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lefttime
		{
			get { return _lefttime; }
			set { _lefttime = value; }
		}

		/// <summary>
		/// Holds fields whose numbers this class does not declare. protobuf-net creates it only
		/// when called with createIfMissing true, and it keeps unknown data through a decode and
		/// re-encode instead of dropping it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
