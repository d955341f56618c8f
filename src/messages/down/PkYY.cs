/*
 * Protobuf-net message for a fight: two Fighter records, a repeated list of Battle messages, a
 * winId, a zone, a timeLength and five bool flags. Each Battle in battlelist carries its own
 * fighter1, fighter2 and winId, distinct from the ones on this message. Scalars are optional with
 * zero or false defaults and are omitted when equal to them, so false flags and missing tags
 * decode alike.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"PkYY")]
		public class PkYY : IExtensible
		{
			/// <summary>
			/// Null when tag 1 is absent, as fighter2 is for tag 2; check before dereferencing.
			/// </summary>
			private Fighter _fighter1;
			[ProtoMember(1, IsRequired = false, Name = @"fighter1", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(null)]
			public Fighter fighter1
			{
				get { return _fighter1; }
				set { _fighter1 = value; }
			}
			private Fighter _fighter2;
			[ProtoMember(2, IsRequired = false, Name = @"fighter2", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(null)]
			public Fighter fighter2
			{
				get { return _fighter2; }
				set { _fighter2 = value; }
			}
			/// <summary>
			/// Each entry is a full Battle with its own Pker sides and Act list; the get-only list
			/// is filled in place on decode.
			/// </summary>
			private readonly List<Battle> _battlelist = new List<Battle>();
			[ProtoMember(3, Name = @"battlelist", DataFormat = DataFormat.Default)]
			public List<Battle> battlelist
			{
				get { return _battlelist; }
			}

			/// <summary>
			/// Independent of the winId inside each Battle; this class does not keep the two in
			/// step.
			/// </summary>
			private int _winId;
			[ProtoMember(4, IsRequired = false, Name = @"winId", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int winId
			{
				get { return _winId; }
				set { _winId = value; }
			}
			private int _zone;
			[ProtoMember(5, IsRequired = false, Name = @"zone", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int zone
			{
				get { return _zone; }
				set { _zone = value; }
			}
			/// <summary>
			/// DefaultValue(typeof(bool), "false") gives the same false default as default(bool)
			/// used elsewhere, so a false flag is not written.
			/// </summary>
			private bool _isRobbed;
			[ProtoMember(6, IsRequired = false, Name = @"isRobbed", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isRobbed
			{
				get { return _isRobbed; }
				set { _isRobbed = value; }
			}
			private bool _isPvp;
			[ProtoMember(7, IsRequired = false, Name = @"isPvp", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isPvp
			{
				get { return _isPvp; }
				set { _isPvp = value; }
			}
			/// <summary>
			/// Plain int on tag 8 with a zero default; a zero timeLength is indistinguishable from
			/// an unset one.
			/// </summary>
			private int _timeLength;
			[ProtoMember(8, IsRequired = false, Name = @"timeLength", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int timeLength
			{
				get { return _timeLength; }
				set { _timeLength = value; }
			}
			private bool _isQuick;
			[ProtoMember(9, IsRequired = false, Name = @"isQuick", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isQuick
			{
				get { return _isQuick; }
				set { _isQuick = value; }
			}
			private bool _isSpeedUp;
			[ProtoMember(10, IsRequired = false, Name = @"isSpeedUp", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isSpeedUp
			{
				get { return _isSpeedUp; }
				set { _isSpeedUp = value; }
			}
			private bool _isWatcher;
			[ProtoMember(11, IsRequired = false, Name = @"isWatcher", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isWatcher
			{
				get { return _isWatcher; }
				set { _isWatcher = value; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
