/*
 * Protobuf-net message with a single optional int, rareNum on tag 1; a value of 0 is not written,
 * so an empty payload decodes to rareNum 0.
 */
using System;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"DiaobaoStart")]
		public class DiaobaoStart : IExtensible
		{
			private int _rareNum;
			[ProtoMember(1, IsRequired = false, Name = @"rareNum", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int rareNum
			{
				get { return _rareNum; }
				set { _rareNum = value; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
