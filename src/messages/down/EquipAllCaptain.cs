/*
 * Declares a protobuf-net message that pairs an optional ShipDetail under tag 1 with a list of
 * ints under tag 2, and keeps unknown fields in an extension object for round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EquipAllCaptain")]
	public class EquipAllCaptain : IExtensible
	{
		private ShipDetail _updateShip;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="updateShip", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ShipDetail updateShip
		{
			get
			{
				return this._updateShip;
			}
			set
			{
				this._updateShip = value;
			}
		}
		private readonly List<int> _idleCaptainlist = new List<int>();
		/// <summary>
		/// Packed writes all the ints as one length-prefixed block of varints instead of one tag
		/// per value; an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="idleCaptainlist", DataFormat=global::ProtoBuf.DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed)]
		public List<int> idleCaptainlist
		{
			get
			{
				return this._idleCaptainlist;
			}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
