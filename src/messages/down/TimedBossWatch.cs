/*
 * Protobuf-net message of five optional int fields: id, shipresid, fooId, currency and money. Each
 * defaults to 0 and is left off the wire when 0, so a receiver reads 0 for any missing tag.
 */
using System;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"TimedBossWatch")]
		public class TimedBossWatch : IExtensible
		{
			private int _id;
			[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _shipresid;
			[ProtoMember(2, IsRequired = false, Name = @"shipresid", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int shipresid
			{
				get { return _shipresid; }
				set { _shipresid = value; }
			}
			private int _fooId;
			[ProtoMember(3, IsRequired = false, Name = @"fooId", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int fooId
			{
				get { return _fooId; }
				set { _fooId = value; }
			}
			/// <summary>
			/// currency and money are separate ints; money here is int, unlike the long money in
			/// DiaobaoYY and ExSellYY, so moving a value from those needs a narrowing cast.
			/// </summary>
			private int _currency;
			[ProtoMember(4, IsRequired = false, Name = @"currency", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			private int _money;
			[ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int money
			{
				get { return _money; }
				set { _money = value; }
			}

			/// <summary>
			/// Retains tags not declared above across decode and re-encode.
			/// </summary>
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
