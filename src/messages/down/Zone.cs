/*
 * Describes a player's location as one protobuf-net message: a type code plus scene, city, road
 * and fuben ids, a direction and a packed position list. Every id is optional, defaults to 0, and
 * is never written when 0. An id that does not apply to the current type therefore costs nothing
 * on the wire and reads back as 0. A receiver has to look at type first to know which ids carry
 * meaning.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Where the player is: the zone type (managers.constant.ZoneType) and the ids that apply to it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Zone")]
	[global::System.Serializable]
	public class Zone : global::ProtoBuf.IExtensible
	{
		public Zone() { }

		/// <summary>
		/// Any int decodes here; nothing in this type checks it against the known zone types.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _sceneid = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sceneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int sceneid
		{
			get { return _sceneid; }
			set { _sceneid = value; }
		}

		private int _cityid = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int cityid
		{
			get { return _cityid; }
			set { _cityid = value; }
		}

		private int _roadid = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"roadid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int roadid
		{
			get { return _roadid; }
			set { _roadid = value; }
		}

		private int _fubenid = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"fubenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fubenid
		{
			get { return _fubenid; }
			set { _fubenid = value; }
		}

		/// <summary>
		/// A direction of 0 is also dropped, so it cannot be told apart from a direction that was
		/// never sent.
		/// </summary>
		private int _dir = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int dir
		{
			get { return _dir; }
			set { _dir = value; }
		}

		/// <summary>
		/// Position as x at index 0 and y at index 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _pos = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed writes all values as one length-prefixed block of varints instead of one tag per
		/// value. For example, x 12 and y 7 become the tag, a length of 2, then 0x0C 0x07. Because
		/// the list is read-only, decoding appends to it, and nothing here enforces exactly two
		/// entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pos
		{
			get { return _pos; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
