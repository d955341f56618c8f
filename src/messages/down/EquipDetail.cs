/*
 * A protobuf-net contract of six repeated int fields, xiang, pao, jia, dan, cang and fan, under
 * tags 1 to 6, each a packed list of stock ids. The lists are readonly and exist from
 * construction, so callers read and add to them directly and never need a null check. A slot with
 * no items writes nothing, and reading it back gives an empty list.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Stock ids of the items equipped on a ship, one list per equipment slot.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"EquipDetail")]
	[global::System.Serializable]
	public class EquipDetail : global::ProtoBuf.IExtensible
	{
		public EquipDetail() { }

		/// <summary>
		/// Order within each list is kept on the wire, so each id's position survives a round trip.
		/// An id may appear more than once, because nothing here removes duplicates.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _xiang = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"xiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> xiang
		{
			get { return _xiang; }
		}

		private readonly global::System.Collections.Generic.List<int> _pao = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = @"pao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> pao
		{
			get { return _pao; }
		}

		private readonly global::System.Collections.Generic.List<int> _jia = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name = @"jia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> jia
		{
			get { return _jia; }
		}

		private readonly global::System.Collections.Generic.List<int> _dan = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name = @"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> dan
		{
			get { return _dan; }
		}

		/// <summary>
		/// Tags 1 to 6 follow declaration order. A new slot needs a new tag, because reusing one
		/// would make old and new peers read the same bytes as different slots.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cang = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name = @"cang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> cang
		{
			get { return _cang; }
		}

		private readonly global::System.Collections.Generic.List<int> _fan = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name = @"fan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> fan
		{
			get { return _fan; }
		}

		/// <summary>
		/// Fields with tags above 6 are stored here instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
