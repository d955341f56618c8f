/*
 * Describes the Boatyard message: a list of Owner records, a number, a list of Fsa entries and two
 * flags, which protobuf-net serializes by field number. Owner is its own contract nested inside,
 * carrying two strings and two ints, and each Owner in ownerlist is written as a separate embedded
 * record. Both classes keep their own extension object, so unknown fields are held at the level
 * where they appear.
 */
using ProtoBuf;
using System.Collections.Generic;

#pragma warning disable CS1591
namespace messages.down
{

	[global::ProtoBuf.ProtoContract(Name = @"Boatyard")]
	[global::System.Serializable]
	public class Boatyard : global::ProtoBuf.IExtensible
	{
		public Boatyard() { }

		/// <summary>
		/// Without Packed, each Owner is written as its own length-delimited record with tag 0A, in
		/// list order, and is read back into this list in that same order. The list is created up
		/// front, so callers can add to it without a null check.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Boatyard.Owner> _ownerlist = new global::System.Collections.Generic.List<Boatyard.Owner>();
		[global::ProtoBuf.ProtoMember(1, Name = @"ownerlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Boatyard.Owner> ownerlist
		{
			get { return _ownerlist; }
		}

		private int _num = default(int);
		/// <summary>
		/// num is sent as its own field and is not computed from ownerlist, so the two can differ
		/// unless the sender sets num to match.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private readonly global::System.Collections.Generic.List<messages.down.Fsa> _text = new global::System.Collections.Generic.List<messages.down.Fsa>();
		[global::ProtoBuf.ProtoMember(3, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<messages.down.Fsa> text
		{
			get { return _text; }
		}

		private bool _isBirth = default(bool);
		/// <summary>
		/// A false value equals the declared default and is not written, while true on field 4 goes
		/// out as 20 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isBirth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isBirth
		{
			get { return _isBirth; }
			set { _isBirth = value; }
		}

		private bool _isCombo = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isCombo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isCombo
		{
			get { return _isCombo; }
			set { _isCombo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Nested, so it is referred to as Boatyard.Owner. Its field numbers 1 to 4 are counted
		/// separately from those of the outer message.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Owner")]
		[global::System.Serializable]
		public class Owner : global::ProtoBuf.IExtensible
		{
			public Owner() { }

			private string _name = "";
			/// <summary>
			/// The initializer makes a missing name read back as the empty string rather than null,
			/// and an empty name equals the default, so it is left off the wire. A name "ab" is
			/// written as 0A 02 61 62 in UTF-8.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			private string _server = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}

			private int _campid = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int campid
			{
				get { return _campid; }
				set { _campid = value; }
			}

			private int _titleId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}
			/// <summary>
			/// Separate from the outer Boatyard extension object, so unknown fields found inside an
			/// Owner record stay with that Owner.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}

}

#pragma warning restore CS1591
