/*
 * Protobuf-net message pairing cityid, day and daycount with a repeated list of nested RankInfo
 * rows, each holding a rank, three strings and three ints. The strings start as String.Empty and
 * declare "" as their default, so an empty string is not written and an absent tag decodes as
 * empty rather than null. All ints are optional with a zero default, and the list is get-only and
 * filled in place on decode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"ExWatchYY")]
		public class ExWatchYY : IExtensible
		{
			private int _cityid;
			[ProtoMember(1, IsRequired = false, Name = @"cityid", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int cityid
			{
				get { return _cityid; }
				set { _cityid = value; }
			}
			/// <summary>
			/// day and daycount are independent int tags 2 and 3, with no relation between them
			/// enforced by this class.
			/// </summary>
			private int _day;
			[ProtoMember(2, IsRequired = false, Name = @"day", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int day
			{
				get { return _day; }
				set { _day = value; }
			}
			private int _daycount;
			[ProtoMember(3, IsRequired = false, Name = @"daycount", DataFormat = DataFormat.TwosComplement)]
			[System.ComponentModel.DefaultValue(default(int))]
			public int daycount
			{
				get { return _daycount; }
				set { _daycount = value; }
			}
			/// <summary>
			/// Rows keep the order they arrive in; the rank field inside each RankInfo is carried
			/// separately and is not used to sort them here.
			/// </summary>
			private readonly List<RankInfo> _ranklist = new List<RankInfo>();
			[ProtoMember(4, Name = @"ranklist", DataFormat = DataFormat.Default)]
			public List<RankInfo> ranklist
			{
				get { return _ranklist; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

			/// <summary>
			/// Nested contract with its own tag numbers 1 to 7, serialized as an embedded message
			/// inside tag 4 of the outer one.
			/// </summary>
			[Serializable, ProtoContract(Name = @"RankInfo")]
			public class RankInfo : IExtensible
			{
				private int _rank;
				[ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int rank
				{
					get { return _rank; }
					set { _rank = value; }
				}
				/// <summary>
				/// Initialised to String.Empty so a row decoded without tag 2 still returns a
				/// non-null string.
				/// </summary>
				private string _rolename = String.Empty;
				[ProtoMember(2, IsRequired = false, Name = @"rolename", DataFormat = DataFormat.Default)]
				[System.ComponentModel.DefaultValue("")]
				public string rolename
				{
					get { return _rolename; }
					set { _rolename = value; }
				}
				private string _server = String.Empty;
				[ProtoMember(3, IsRequired = false, Name = @"server", DataFormat = DataFormat.Default)]
				[System.ComponentModel.DefaultValue("")]
				public string server
				{
					get { return _server; }
					set { _server = value; }
				}
				private string _plat = String.Empty;
				[ProtoMember(4, IsRequired = false, Name = @"plat", DataFormat = DataFormat.Default)]
				[System.ComponentModel.DefaultValue("")]
				public string plat
				{
					get { return _plat; }
					set { _plat = value; }
				}
				private int _profit;
				[ProtoMember(5, IsRequired = false, Name = @"profit", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int profit
				{
					get { return _profit; }
					set { _profit = value; }
				}
				private int _num;
				[ProtoMember(6, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int num
				{
					get { return _num; }
					set { _num = value; }
				}
				/// <summary>
				/// Tag 7; 0 is the default and is omitted on encode.
				/// </summary>
				private int _titleId;
				[ProtoMember(7, IsRequired = false, Name = @"titleId", DataFormat = DataFormat.TwosComplement)]
				[System.ComponentModel.DefaultValue(default(int))]
				public int titleId
				{
					get { return _titleId; }
					set { _titleId = value; }
				}

				private IExtension extensionObject;
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
		}
	
}
