/*
 * Describes one target seen at sea as a protobuf-net contract: int and string fields for its
 * identity, power and foo, lists of ships, treasure and helpers, and the slot list masterList2.
 * All scalars are optional and default to 0 or empty, so a missing field and a zero value look the
 * same to a reader. Lists fill by appending in wire order, and tags the class does not declare are
 * kept in extensionObject.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to SceneWatch: a role or computer-controlled ship seen at sea.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"SceneWatch")]
	[global::System.Serializable]
	public class SceneWatch : global::ProtoBuf.IExtensible
	{
		public SceneWatch() { }

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Defaults to empty, not null, when the server omits it.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _power = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}

		/// <summary>
		/// An int rather than a bool, so any non-zero value can arrive; only 0 is the absent
		/// default.
		/// </summary>
		private int _isSeaking = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isSeaking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int isSeaking
		{
			get { return _isSeaking; }
			set { _isSeaking = value; }
		}

		/// <summary>
		/// managers.constant.FooType of the target.
		/// </summary>
		private int _foo = default(int);
		/// <summary>
		/// Compare with the constants by value; a target whose foo is not sent reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"foo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int foo
		{
			get { return _foo; }
			set { _foo = value; }
		}

		private int _fooId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"fooId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fooId
		{
			get { return _fooId; }
			set { _fooId = value; }
		}

		/// <summary>
		/// Holds ShipDetail, the same type ShipBrief carries singly in shipDetail.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ShipDetail> _shiplist = new global::System.Collections.Generic.List<ShipDetail>();
		[global::ProtoBuf.ProtoMember(7, Name = @"shiplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShipDetail> shiplist
		{
			get { return _shiplist; }
		}

		private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
		[global::ProtoBuf.ProtoMember(8, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Booty> treasure
		{
			get { return _treasure; }
		}

		/// <summary>
		/// Number of unlocked treasure slots.
		/// </summary>
		private int _treasureNum = default(int);
		/// <summary>
		/// Kept apart from treasure.Count, since the treasure list holds only the Booty entries the
		/// server sends.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"treasureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int treasureNum
		{
			get { return _treasureNum; }
			set { _treasureNum = value; }
		}

		/// <summary>
		/// YuanyangTeam entries on tag 10 form a separate list from masterList2; this class does
		/// not link the two by index.
		/// </summary>
		private readonly global::System.Collections.Generic.List<YuanyangTeam> _helperlist = new global::System.Collections.Generic.List<YuanyangTeam>();
		[global::ProtoBuf.ProtoMember(10, Name = @"helperlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<YuanyangTeam> helperlist
		{
			get { return _helperlist; }
		}

		/// <summary>
		/// Helper ids by slot, 0 for an empty slot.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed like ReplaceArmy.masterList2, though on tag 11 here: the ids travel as one block,
		/// and each empty slot still takes one byte as 0, which keeps positions aligned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList2
		{
			get { return _masterList2; }
		}

		/// <summary>
		/// Holds tags this class does not declare, so reserializing keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
