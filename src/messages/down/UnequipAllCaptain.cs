/*
 * Declares a protobuf-net message with the same shape and tags as EquipAllCaptain: an optional
 * ShipDetail under tag 1, left null when absent, and a packed list of ints under tag 2, with
 * unknown fields kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace messages.down
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnequipAllCaptain")]
	public class UnequipAllCaptain : IExtensible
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
		/// <summary>
		/// The list is readonly and created up front, so it is never null; an empty list writes
		/// nothing.
		/// </summary>
		private readonly List<int> _idleCaptainlist = new List<int>();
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
