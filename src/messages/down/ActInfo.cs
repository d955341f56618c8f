using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// State of one weekly activity. status 1 means open and 2 ended.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ActInfo")]
	[global::System.Serializable]
	public class ActInfo : global::ProtoBuf.IExtensible
	{
		public ActInfo() { }

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// A missing status reads as 0, which is neither of the two values given a meaning above.
		/// </summary>
		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _goodsid1 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goodsid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid1
		{
			get { return _goodsid1; }
			set { _goodsid1 = value; }
		}

		private int _goodsid2 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goodsid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int goodsid2
		{
			get { return _goodsid2; }
			set { _goodsid2 = value; }
		}

		/// <summary>
		/// Profit factor for goodsid1, shown with one decimal.
		/// </summary>
		private float _factor1 = default(float);
		/// <summary>
		/// A float keeps about seven significant digits, so 0.1 arrives as 0.100000001. Compare
		/// factors with a tolerance, not with ==.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"factor1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float factor1
		{
			get { return _factor1; }
			set { _factor1 = value; }
		}

		/// <summary>
		/// Profit factor for goodsid2.
		/// </summary>
		private float _factor2 = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"factor2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float factor2
		{
			get { return _factor2; }
			set { _factor2 = value; }
		}

		/// <summary>
		/// Keeps tags unknown to this class, so they survive a read and a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
