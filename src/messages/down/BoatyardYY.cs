/*
 * Holds a protobuf-net contract with two optional nested Owner messages under tags 1 and 2 and a
 * packed repeated int list under tag 3. Both Owner fields default to null, so an absent one reads
 * as null and must be checked before its rolename or server is read. Each Owner carries two
 * strings that default to empty.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Reply to BoatyardYY: who built the Caribbean ship, or who leads its build when nobody has, and
	/// the ship ids the player has built.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"BoatyardYY")]
	[global::System.Serializable]
	public class BoatyardYY : global::ProtoBuf.IExtensible
	{
		public BoatyardYY() { }

		/// <summary>
		/// Null when nobody has built the ship yet.
		/// </summary>
		private Owner _owner = null;
		/// <summary>
		/// To mean "none", set owner to null, not to an empty Owner. An empty Owner is still
		/// written and reads back as non-null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"owner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Owner owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		/// <summary>
		/// Read when owner is null.
		/// </summary>
		private Owner _leader = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Owner leader
		{
			get { return _leader; }
			set { _leader = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _historylist = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed writes all ids as one length-delimited block of varints instead of one tag per
		/// id. For example, ids 1, 2, 3 cost one tag, a length byte of 3 and three bytes.
		/// protobuf-net also accepts the unpacked form when reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"historylist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> historylist
		{
			get { return _historylist; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// A role shown by name and server.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Owner")]
		[global::System.Serializable]
		public class Owner : global::ProtoBuf.IExtensible
		{
			public Owner() { }

			private string _rolename = "";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string rolename
			{
				get { return _rolename; }
				set { _rolename = value; }
			}

			private string _server = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
