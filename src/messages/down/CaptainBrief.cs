/*
 * Holds a protobuf-net contract wrapping one nested CaptainInfo under tag 1 and an int shipsn
 * under tag 2. captainDetail defaults to null, so a reply without it leaves the property null, and
 * a reader must check before using its fields. A missing shipsn reads as 0, the same as the "none"
 * value.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to CaptainBrief: another role's captain and the ship id (shipsn) it serves on, 0 for none.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CaptainBrief")]
	[global::System.Serializable]
	public class CaptainBrief : global::ProtoBuf.IExtensible
	{
		public CaptainBrief() { }

		/// <summary>
		/// This is a nested message: all of CaptainInfo's tags travel inside this one
		/// length-delimited field.
		/// </summary>
		private CaptainInfo _captainDetail = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"captainDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public CaptainInfo captainDetail
		{
			get { return _captainDetail; }
			set { _captainDetail = value; }
		}

		private int _shipsn = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"shipsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shipsn
		{
			get { return _shipsn; }
			set { _shipsn = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
