/*
 * A protobuf-net contract whose six repeated fields match Compose tag for tag, so the same tag
 * numbers and member names apply to both replies. Each list is readonly, created with the object,
 * never null, and filled by appending during deserialization. The int lists are packed varints and
 * the ShipDetail lists are nested messages.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to ComposeYY, the Caribbean build. Same layout as Compose.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ComposeYY")]
	[global::System.Serializable]
	public class ComposeYY : global::ProtoBuf.IExtensible
	{
		public ComposeYY() { }

		/// <summary>
		/// An empty list writes nothing, so a reply that removes no ships carries no tag 1 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _removeShiplist = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"removeShiplist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> removeShiplist
		{
			get { return _removeShiplist; }
		}

		private readonly global::System.Collections.Generic.List<ShipDetail> _newShiplist = new global::System.Collections.Generic.List<ShipDetail>();
		[global::ProtoBuf.ProtoMember(2, Name = @"newShiplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShipDetail> newShiplist
		{
			get { return _newShiplist; }
		}

		private readonly global::System.Collections.Generic.List<ShipDetail> _updateShiplist = new global::System.Collections.Generic.List<ShipDetail>();
		[global::ProtoBuf.ProtoMember(3, Name = @"updateShiplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShipDetail> updateShiplist
		{
			get { return _updateShiplist; }
		}

		/// <summary>
		/// Packed ints under tag 4; the ids keep the order in which the sender added them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name = @"masterList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList
		{
			get { return _masterList; }
		}

		/// <summary>
		/// Stock ids of the freed items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _idleEquiplist = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// These two lists must keep tags 5 and 6. Changing a tag breaks decoding against a peer
		/// that still uses the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"idleEquiplist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> idleEquiplist
		{
			get { return _idleEquiplist; }
		}

		/// <summary>
		/// captainid of the freed captains.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _idleCaptainlist = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name = @"idleCaptainlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> idleCaptainlist
		{
			get { return _idleCaptainlist; }
		}

		/// <summary>
		/// Unknown tags from the peer are kept here, so fields from a newer sender are not lost if
		/// this object is written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
