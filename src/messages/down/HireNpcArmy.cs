/*
 * Returns the helper state after a computer-controlled hire as two optional nested messages plus
 * the slot order. Each YuanyangTeam is null whenever the server leaves it out, so readers must
 * test both before use.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to hiring a computer-controlled helper. Same roles as in HireArmy.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"HireNpcArmy")]
	[global::System.Serializable]
	public class HireNpcArmy : global::ProtoBuf.IExtensible
	{
		public HireNpcArmy() { }

		/// <summary>
		/// Null by default; protobuf-net creates the object only if field 1 is present on the wire.
		/// </summary>
		private YuanyangTeam _updateArmy = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"updateArmy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public YuanyangTeam updateArmy
		{
			get { return _updateArmy; }
			set { _updateArmy = value; }
		}

		/// <summary>
		/// Decoded independently of updateArmy, so either field, both or neither may be present.
		/// </summary>
		private YuanyangTeam _newHelper = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newHelper", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public YuanyangTeam newHelper
		{
			get { return _newHelper; }
			set { _newHelper = value; }
		}

		/// <summary>
		/// Packed like FireArmy.masterList2 and appended to in place, so decode into a fresh
		/// instance to keep old and new slot orders from mixing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _masterList2 = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name = @"masterList2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> masterList2
		{
			get { return _masterList2; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
