/*
 * Wraps a single ShipDetail under tag 1 as a protobuf-net contract; the field stays null when the
 * server sends none, so readers must check shipDetail before using it.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to ShipBrief: another role's ship.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ShipBrief")]
	[global::System.Serializable]
	public class ShipBrief : global::ProtoBuf.IExtensible
	{
		public ShipBrief() { }

		/// <summary>
		/// Assigning replaces the whole ship, while decoding a second tag 1 merges into the
		/// existing one instead.
		/// </summary>
		private ShipDetail _shipDetail = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ShipDetail shipDetail
		{
			get { return _shipDetail; }
			set { _shipDetail = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
