/*
 * Carries one fight record as a protobuf-net message: a round number, the two sides as nested Pker
 * records, a repeated list of Act entries and a winId. PkYY holds these in its battlelist, so a
 * Battle is normally decoded as part of that larger message. Each scalar is optional with a zero
 * default, and protobuf-net leaves a value equal to its default off the wire, so a missing tag
 * decodes as 0 or null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"Battle")]
		public class Battle : IExtensible
		{
			private int _round;
			[ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int round
			{
				get { return _round; }
				set { _round = value; }
			}
			/// <summary>
			/// Null when tag 2 is absent; readers must check fighter1 and fighter2 before touching
			/// their fields.
			/// </summary>
			private Pker _fighter1;
			[ProtoMember(2, IsRequired = false, Name = @"fighter1", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(null)]
			public Pker fighter1
			{
				get { return _fighter1; }
				set { _fighter1 = value; }
			}
			private Pker _fighter2;
			[ProtoMember(3, IsRequired = false, Name = @"fighter2", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(null)]
			public Pker fighter2
			{
				get { return _fighter2; }
				set { _fighter2 = value; }
			}
			/// <summary>
			/// Get-only and created once, so protobuf-net appends decoded Act entries to this list
			/// rather than replacing it.
			/// </summary>
			private readonly List<Act> _actionlist = new List<Act>();
			[ProtoMember(4, Name = @"actionlist", DataFormat = DataFormat.Default)]
			public List<Act> actionlist
			{
				get { return _actionlist; }
			}

			private int _winId;
			[ProtoMember(5, IsRequired = false, Name = @"winId", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int winId
			{
				get { return _winId; }
				set { _winId = value; }
			}

			/// <summary>
			/// Keeps tags not declared here so they survive decode and re-encode; it is built
			/// lazily, only when createIfMissing is true.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

			/// <summary>
			/// Per-side record for fighter1 and fighter2; its tags restart at 1 because tag
			/// numbering is scoped to each contract.
			/// </summary>
			[Serializable, ProtoContract(Name = @"Pker")]
			public class Pker : IExtensible
			{
				private int _id;
				[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int id
				{
					get { return _id; }
					set { _id = value; }
				}
				private int _helperid;
				[ProtoMember(2, IsRequired = false, Name = @"helperid", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int helperid
				{
					get { return _helperid; }
					set { _helperid = value; }
				}
				private int _life;
				[ProtoMember(3, IsRequired = false, Name = @"life", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int life
				{
					get { return _life; }
					set { _life = value; }
				}

				private IExtension extensionObject;
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
		}
	
}
