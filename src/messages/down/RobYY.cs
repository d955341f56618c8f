/*
 * Protobuf-net message with an isRobbed flag on tag 1 and an int id on tag 2. Both default to
 * false or 0 and are omitted at those values. The same flag name, isRobbed, appears on PkYY at tag
 * 6.
 */
using System;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"RobYY")]
		public class RobYY : IExtensible
		{
			private bool _isRobbed;
			[ProtoMember(1, IsRequired = false, Name = @"isRobbed", DataFormat = DataFormat.Default)]
			[System.ComponentModel.DefaultValue(typeof(bool), "false")]
			public bool isRobbed
			{
				get { return _isRobbed; }
				set { _isRobbed = value; }
			}
			private int _id;
			[ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
