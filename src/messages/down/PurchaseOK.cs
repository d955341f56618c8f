/*
 * A single-field push that settles a gold purchase. Only firstRecharge is decoded here, and any
 * other field the server adds is kept in the extension object.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Pushed when a purchase of gold settles. PayProxy stores firstRecharge, then hands the message to
	/// PlayerProxy.UpdateAssets.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PurchaseOK")]
	[global::System.Serializable]
	public class PurchaseOK : global::ProtoBuf.IExtensible
	{
		public PurchaseOK() { }

		/// <summary>
		/// A value of 0 is omitted on the wire, so a push without field 1 decodes with
		/// firstRecharge 0.
		/// </summary>
		private int _firstRecharge = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"firstRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int firstRecharge
		{
			get { return _firstRecharge; }
			set { _firstRecharge = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
