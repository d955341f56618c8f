/*
 * A protobuf-net contract for a one-field message: campid travels as tag 1 in varint form, and a
 * message that leaves it out reads back as campid 0.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Pushed when a camp trade war ends; campid is the camp it names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CampProfitEnd")]
	[global::System.Serializable]
	public class CampProfitEnd : global::ProtoBuf.IExtensible
	{
		public CampProfitEnd() { }

		private int _campid = default(int);
		/// <summary>
		/// Decoding matches on tag 1, not on the name, so the number must stay as the server sends
		/// it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int campid
		{
			get { return _campid; }
			set { _campid = value; }
		}

		/// <summary>
		/// Keeps fields this contract does not declare; Extensible creates the store only when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
