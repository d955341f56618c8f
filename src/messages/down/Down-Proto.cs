/*
 * Declares protobuf-net message contracts: plain classes whose properties the ProtoBuf serializer
 * reads and writes by the tag numbers in their ProtoMember attributes. TreasureEnd, FubenUI,
 * CompleteFuben and UseCaptainExp carry counters and lists of nested records. TaskInfo is the
 * shared task record that TaskUpdate, MainTaskSubmit, DailyTaskSubmit, RewardTaskSubmit and
 * RewardTaskChange embed, either singly or in lists. No class holds logic: the serializer creates
 * an instance with the empty constructor, fills each field it finds on the wire, and keeps any
 * unrecognised field in the instance's extension object so a re-serialized copy still carries it.
 * The tag numbers, not the property names or their order, are what peers match on, so renumbering
 * a member breaks decoding on the other side.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace messages.down
{
	/// <summary>
	/// A flat record of two lists and four integers; a receiver learns which fields were set only
	/// from their values, since absent scalars decode as zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureEnd")]
	public class TreasureEnd : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The serializer needs this parameterless constructor to make an empty instance before it
		/// fills fields from the stream.
		/// </summary>
		public TreasureEnd() {}
		
		/// <summary>
		/// The list is created with the object and never replaced; decoding adds items to it, so
		/// merging a second payload into the same instance extends the list rather than resetting
		/// it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Booty> _rawTreasure = new global::System.Collections.Generic.List<Booty>();
		/// <summary>
		/// Repeated fields are not packed here: every element goes out as its own tag-1 record, in
		/// list order, and an empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rawTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Booty> rawTreasure
		{
			get { return _rawTreasure; }
		}

		/// <summary>
		/// Uses the same element type as rawTreasure but a separate tag, so the two lists never mix
		/// on the wire even when their contents match.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Booty> _treasure = new global::System.Collections.Generic.List<Booty>();
		[global::ProtoBuf.ProtoMember(2, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Booty> treasure
		{
			get { return _treasure; }
		}
	
		private int _leftBoss;
		/// <summary>
		/// IsRequired=false together with the DefaultValue of 0 means a zero is skipped when
		/// writing; the reader then keeps the field's initial 0, so "zero" and "not sent" look the
		/// same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leftBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int leftBoss
		{
			get { return _leftBoss; }
			set { _leftBoss = value; }
		}
	
		private int _oldPassNum;
		/// <summary>
		/// TwosComplement is a plain varint: 5 takes one byte, but a negative value such as -1 is
		/// sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oldPassNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int oldPassNum
		{
			get { return _oldPassNum; }
			set { _oldPassNum = value; }
		}
	
		private int _passNum;
		/// <summary>
		/// Independent of oldPassNum on the wire; nothing here ties the two values together, so any
		/// relation between them is left to sender and receiver.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"passNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int passNum
		{
			get { return _passNum; }
			set { _passNum = value; }
		}
	
		private int _fubenid;
		/// <summary>
		/// Tag numbers are scoped to each message, so this tag 6 has no link to the tag 1 used for
		/// fubenid inside FubenInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fubenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fubenid
		{
			get { return _fubenid; }
			set { _fubenid = value; }
		}

		/// <summary>
		/// Holds fields whose tags this class does not declare; it stays null until the serializer
		/// first meets such a field or asks for it to be created.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used by protobuf-net: with createIfMissing true the helper
		/// lazily allocates the store in extensionObject through the ref, otherwise it hands back
		/// whatever is there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Combines a list of nested FubenInfo records with two counters and a list of text entries;
	/// the counters are sent separately from the list and are not derived from its length.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FubenUI")]
	public class FubenUI : global::ProtoBuf.IExtensible
	{
		public FubenUI() {}
		
		/// <summary>
		/// Elements are FubenUI.FubenInfo, the class nested below; each is written as a
		/// length-prefixed sub-message under tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FubenInfo> _fubenlist = new global::System.Collections.Generic.List<FubenInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"fubenlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FubenInfo> fubenlist
		{
			get { return _fubenlist; }
		}
	
		private int _fbnum;
		/// <summary>
		/// Like every optional int here, a value of 0 is left off the wire and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fbnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fbnum
		{
			get { return _fbnum; }
			set { _fbnum = value; }
		}
	
		private int _fbnumTongbao;
		/// <summary>
		/// Sent under its own tag 3; no code in this class derives it from fbnum or the list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fbnumTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int fbnumTongbao
		{
			get { return _fbnumTongbao; }
			set { _fbnumTongbao = value; }
		}
		
		/// <summary>
		/// Readonly like the other lists; decoding appends the tag-4 elements in the order they
		/// arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Fsa> _text = new global::System.Collections.Generic.List<Fsa>();
		[global::ProtoBuf.ProtoMember(4, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Fsa> text
		{
			get { return _text; }
		}

		/// <summary>
		/// Each FubenUI instance keeps its own unknown-field store, separate from the stores of the
		/// FubenInfo items in its list.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
			/// <summary>
			/// Nested type, so C# code names it FubenUI.FubenInfo, while the contract Name keeps
			/// the bare "FubenInfo" as its message name.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FubenInfo")]
			public class FubenInfo : global::ProtoBuf.IExtensible
			{
				public FubenInfo() {}
				
			private int _fubenid;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fubenid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int fubenid
			{
				get { return _fubenid; }
				set { _fubenid = value; }
			}
		
			/// <summary>
			/// Starts as string.Empty and has a DefaultValue of "", so an empty name is not written
			/// and a receiver gets "" back rather than null.
			/// </summary>
			private string _name = string.Empty;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
		
			private string _server = string.Empty;
			/// <summary>
			/// Same rule as name: an empty server string is omitted and decodes as "".
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string server
			{
				get { return _server; }
				set { _server = value; }
			}
		
				private int _passNum;
				/// <summary>
				/// Tag 4 within FubenInfo; the passNum in TreasureEnd is a separate field of
				/// another message.
				/// </summary>
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"passNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int passNum
				{
					get { return _passNum; }
					set { _passNum = value; }
				}
	
				private bool _isNew;
				/// <summary>
				/// A bool is a one-byte varint 0 or 1; false equals the default and is not sent, so
				/// only true entries add bytes.
				/// </summary>
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
				public bool isNew
				{
					get { return _isNew; }
					set { _isNew = value; }
				}
	
			private int _titleId;
			/// <summary>
			/// Optional int with default 0; an unset title and a title of 0 decode alike.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int titleId
			{
				get { return _titleId; }
				set { _titleId = value; }
			}

			/// <summary>
			/// Per-item store, so unknown fields survive for each list element on its own.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
  
	}
	
	/// <summary>
	/// Holds two long amounts, a list of Booty items, three int counters and a list of UpdateItem
	/// records, each under its own tag from 1 to 7.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteFuben")]
	public class CompleteFuben : global::ProtoBuf.IExtensible
	{
		public CompleteFuben() {}
		
			private long _feiqian;
			/// <summary>
			/// long fields are also plain varints: values up to 127 take one byte and a negative
			/// value takes ten.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
	
			private long _tongbao;
			/// <summary>
			/// Declared as long, while cmpfbTongbao at tag 5 is an int; the two are different
			/// fields with different ranges.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long tongbao
			{
				get { return _tongbao; }
				set { _tongbao = value; }
			}
		
				/// <summary>
				/// Written one tag-3 record per element; an empty list adds no bytes and decodes
				/// back as an empty list, not null.
				/// </summary>
				private readonly global::System.Collections.Generic.List<Booty> _bootyItem = new global::System.Collections.Generic.List<Booty>();
				[global::ProtoBuf.ProtoMember(3, Name=@"bootyItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<Booty> bootyItem
				{
					get { return _bootyItem; }
				}
		
				private int _cmpfbNum;
				/// <summary>
				/// Optional int, omitted when 0.
				/// </summary>
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cmpfbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int cmpfbNum
				{
					get { return _cmpfbNum; }
					set { _cmpfbNum = value; }
				}
	
				private int _cmpfbTongbao;
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cmpfbTongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int cmpfbTongbao
				{
					get { return _cmpfbTongbao; }
					set { _cmpfbTongbao = value; }
				}
	
			private int _cmpfbCardnum;
			/// <summary>
			/// Tag 6, the last scalar before the updateItem list at tag 7.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cmpfbCardnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int cmpfbCardnum
			{
				get { return _cmpfbCardnum; }
				set { _cmpfbCardnum = value; }
			}

			/// <summary>
			/// Shares the UpdateItem element type with the lists in UseCaptainExp and the task
			/// submit messages.
			/// </summary>
			private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
			[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<UpdateItem> updateItem
			{
				get { return _updateItem; }
			}

		/// <summary>
		/// Unknown tags above 7, or any gap, end up here when decoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Only three lists and no scalars; when all are empty the message encodes to zero bytes and
	/// decodes to three empty lists.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseCaptainExp")]
	public class UseCaptainExp : global::ProtoBuf.IExtensible
	{
		public UseCaptainExp() {}

		private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
		/// <summary>
		/// Each UpdateShip element is written as its own tag-1 record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateShip> updateShip
		{
			get { return _updateShip; }
		}

		private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
		/// <summary>
		/// Tag 2 list; order inside the list is kept by the wire format.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UpdateItem> updateItem
		{
			get { return _updateItem; }
		}

		private readonly global::System.Collections.Generic.List<CaptainInfo> _updateCaptain = new global::System.Collections.Generic.List<CaptainInfo>();
		/// <summary>
		/// Holds CaptainInfo elements under tag 3; the field name and element type differ, so only
		/// the tag and type matter to the serializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CaptainInfo> updateCaptain
		{
			get { return _updateCaptain; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The task record reused by every task message in this namespace, both as a single field and
	/// as list elements, so a change to its tags affects all of them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskInfo")]
	public class TaskInfo : global::ProtoBuf.IExtensible
	{
		public TaskInfo() {}
		
		private int _id;
		/// <summary>
		/// An id of 0 is never written, so a TaskInfo with id 0 cannot be told apart from one whose
		/// id was not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
			private int _status;
			/// <summary>
			/// Plain int status; an unset value and 0 read back the same.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int status
			{
				get { return _status; }
				set { _status = value; }
			}
	
			private int _num;
			/// <summary>
			/// Optional counter, omitted when 0; a negative value would take ten bytes as a
			/// TwosComplement varint.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int num
			{
				get { return _num; }
				set { _num = value; }
			}

			private bool _arrived;
			/// <summary>
			/// Written only when true.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arrived", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			public bool arrived
			{
				get { return _arrived; }
				set { _arrived = value; }
			}
			
			private bool _isNew;
			/// <summary>
			/// Tag 5 bool; same omit-when-false rule as arrived.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			public bool isNew
			{
				get { return _isNew; }
				set { _isNew = value; }
			}
		

		/// <summary>
		/// Unknown tags beyond 5 are kept here so that passing a TaskInfo along does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Bundles one optional main task with a packed list of ints and three TaskInfo lists; any of
	/// them may be empty or null in a given message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskUpdate")]
	public class TaskUpdate : global::ProtoBuf.IExtensible
	{
		public TaskUpdate() {}
		
			/// <summary>
			/// Defaults to null and a null reference is not written, so readers must null-check it
			/// after decoding.
			/// </summary>
			private TaskInfo _updateMainTask = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateMainTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo updateMainTask
			{
				get { return _updateMainTask; }
				set { _updateMainTask = value; }
			}

			/// <summary>
			/// Plain ints rather than TaskInfo records, stored under tag 2.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _oldDailyTask = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed: all values share one tag and one length prefix. For [1, 2, 300] that is the tag
		/// byte, a length of 4, then 1, 2 and the two-byte varint for 300, six bytes in all instead
		/// of seven unpacked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"oldDailyTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> oldDailyTask
		{
			get { return _oldDailyTask; }
		}

		private readonly global::System.Collections.Generic.List<TaskInfo> _updateDailyTask = new global::System.Collections.Generic.List<TaskInfo>();
		/// <summary>
		/// Each TaskInfo element becomes its own tag-3 sub-message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"updateDailyTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TaskInfo> updateDailyTask
		{
			get { return _updateDailyTask; }
		}

		private readonly global::System.Collections.Generic.List<TaskInfo> _updateRewardTask = new global::System.Collections.Generic.List<TaskInfo>();
		/// <summary>
		/// Same element type as updateDailyTask but tag 4, so the lists stay separate on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"updateRewardTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TaskInfo> updateRewardTask
		{
			get { return _updateRewardTask; }
		}

		private readonly global::System.Collections.Generic.List<TaskInfo> _updateAchievement = new global::System.Collections.Generic.List<TaskInfo>();
		/// <summary>
		/// Tag 5 list of TaskInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"updateAchievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TaskInfo> updateAchievement
		{
			get { return _updateAchievement; }
		}

		/// <summary>
		/// Stores any fields beyond tag 5 received for this message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries two optional task records, several amounts and levels, three update lists and city
	/// data, under tags 1 to 12 with no gaps.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MainTaskSubmit")]
	public class MainTaskSubmit : global::ProtoBuf.IExtensible
	{
		public MainTaskSubmit() {}
		
			/// <summary>
			/// Null unless sent; a missing tag-1 record leaves it null.
			/// </summary>
			private TaskInfo _updateMainTask = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateMainTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo updateMainTask
			{
				get { return _updateMainTask; }
				set { _updateMainTask = value; }
			}

			/// <summary>
			/// A second, separate TaskInfo reference under tag 2; it is null when the peer sends
			/// none.
			/// </summary>
			private TaskInfo _nextMainTask = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextMainTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo nextMainTask
			{
				get { return _nextMainTask; }
				set { _nextMainTask = value; }
			}

			private long _money;
			/// <summary>
			/// Optional long, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long money
			{
				get { return _money; }
				set { _money = value; }
			}
	
			private long _feiqian;
			/// <summary>
			/// The same tag 4 holds feiqian in DailyTaskSubmit and RewardTaskSubmit too, which
			/// keeps those layouts aligned.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
	
				private int _honor;
				/// <summary>
				/// Optional int, 0 when absent.
				/// </summary>
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int honor
				{
					get { return _honor; }
					set { _honor = value; }
				}
	
			private int _roleLevel;
			/// <summary>
			/// Written only when non-zero, so 0 is what a reader sees when no level was sent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int roleLevel
			{
				get { return _roleLevel; }
				set { _roleLevel = value; }
			}
		
				private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
				/// <summary>
				/// List of UpdateItem records under tag 7, appended on decode.
				/// </summary>
				[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<UpdateItem> updateItem
				{
					get { return _updateItem; }
				}
		
				private readonly global::System.Collections.Generic.List<UpdateShip> _updateShip = new global::System.Collections.Generic.List<UpdateShip>();
				/// <summary>
				/// Tag 8, used only in this task message.
				/// </summary>
				[global::ProtoBuf.ProtoMember(8, Name=@"updateShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<UpdateShip> updateShip
				{
					get { return _updateShip; }
				}
		
				private readonly global::System.Collections.Generic.List<CaptainInfo> _updateCaptain = new global::System.Collections.Generic.List<CaptainInfo>();
				/// <summary>
				/// Tag 9 list of CaptainInfo records.
				/// </summary>
				[global::ProtoBuf.ProtoMember(9, Name=@"updateCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<CaptainInfo> updateCaptain
				{
					get { return _updateCaptain; }
				}
		
			private int _openCityid;
			/// <summary>
			/// A single int under tag 10, separate from the openCities list at tag 11; neither is
			/// filled from the other.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"openCityid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int openCityid
			{
				get { return _openCityid; }
				set { _openCityid = value; }
			}

			private readonly global::System.Collections.Generic.List<int> _openCities = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Packed like oldDailyTask: one tag and length prefix followed by the varints of the
		/// values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"openCities", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
		public global::System.Collections.Generic.List<int> openCities
		{
			get { return _openCities; }
		}

			private long _pearl;
			/// <summary>
			/// Tag 12, the same tag that DailyTaskSubmit and RewardTaskSubmit use for pearl.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long pearl
			{
				get { return _pearl; }
				set { _pearl = value; }
			}

		/// <summary>
		/// Keeps tags above 12 that arrive for this message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
  
	/// <summary>
	/// Reuses tags 1, 3 to 7 and 12 with the same names and types as MainTaskSubmit and adds 13 and
	/// 14; tags 2 and 8 to 11 are not declared, so if they arrive they go into the extension
	/// object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyTaskSubmit")]
	public class DailyTaskSubmit : global::ProtoBuf.IExtensible
	{
		public DailyTaskSubmit() {}
		
			/// <summary>
			/// Null unless a tag-1 record arrives.
			/// </summary>
			private TaskInfo _updateDailyTask = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateDailyTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo updateDailyTask
			{
				get { return _updateDailyTask; }
				set { _updateDailyTask = value; }
			}
	
			private long _money;
			/// <summary>
			/// Tag 3, matching the money tag in MainTaskSubmit.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long money
			{
				get { return _money; }
				set { _money = value; }
			}
	
			private long _feiqian;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
	
				private int _honor;
				/// <summary>
				/// Optional int; 0 is not written.
				/// </summary>
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int honor
				{
					get { return _honor; }
					set { _honor = value; }
				}
	
			private int _roleLevel;
			/// <summary>
			/// Same tag 6 as in the other submit messages.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int roleLevel
			{
				get { return _roleLevel; }
				set { _roleLevel = value; }
			}
		
				private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
				/// <summary>
				/// List of UpdateItem records under tag 7.
				/// </summary>
				[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<UpdateItem> updateItem
				{
					get { return _updateItem; }
				}
		
			private long _pearl;
			/// <summary>
			/// Tag 12 follows 7 directly; the numbers in between carry no field in this class.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long pearl
			{
				get { return _pearl; }
				set { _pearl = value; }
			}
	
			private int _vipLevel;
			/// <summary>
			/// Optional int under tag 13, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int vipLevel
			{
				get { return _vipLevel; }
				set { _vipLevel = value; }
			}
	
			private int _vtb;
			/// <summary>
			/// Tag 14 int; a value of 0 is not sent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vtb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int vtb
			{
				get { return _vtb; }
				set { _vtb = value; }
			}

		/// <summary>
		/// Collects undeclared tags, including any of 2 or 8 to 11 that a peer sends.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Same tag layout as DailyTaskSubmit minus tags 13 and 14, with the task record in
	/// updateRewardTask.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardTaskSubmit")]
	public class RewardTaskSubmit : global::ProtoBuf.IExtensible
	{
		public RewardTaskSubmit() {}
		
			private TaskInfo _updateRewardTask = null;
			/// <summary>
			/// Null by default; readers must handle the case where no task was sent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"updateRewardTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo updateRewardTask
			{
				get { return _updateRewardTask; }
				set { _updateRewardTask = value; }
			}
	
			private long _money;
			/// <summary>
			/// Tag 3, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long money
			{
				get { return _money; }
				set { _money = value; }
			}
	
			private long _feiqian;
			/// <summary>
			/// Tag 4 long, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
	
				private int _honor;
				/// <summary>
				/// Tag 5 int, omitted when 0.
				/// </summary>
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValueAttribute(default(int))]
				public int honor
				{
					get { return _honor; }
					set { _honor = value; }
				}
	
			private int _roleLevel;
			/// <summary>
			/// Tag 6 int, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int roleLevel
			{
				get { return _roleLevel; }
				set { _roleLevel = value; }
			}
		
				private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
				/// <summary>
				/// Tag 7 list; an empty list writes nothing.
				/// </summary>
				[global::ProtoBuf.ProtoMember(7, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<UpdateItem> updateItem
				{
					get { return _updateItem; }
				}
		
			private long _pearl;
			/// <summary>
			/// Tag 12 long, omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pearl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long pearl
			{
				get { return _pearl; }
				set { _pearl = value; }
			}

		/// <summary>
		/// Fields with tags this class does not declare are kept here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its tags run from 1 to 5 in a different order from RewardTaskSubmit: feiqian is 3 here but 4
	/// there, so bytes of one message cannot be read as the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardTaskChange")]
	public class RewardTaskChange : global::ProtoBuf.IExtensible
	{
		public RewardTaskChange() {}
		
			private int _oldId;
			/// <summary>
			/// An oldId of 0 is not written and reads back as 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int oldId
			{
				get { return _oldId; }
				set { _oldId = value; }
			}
	
			private TaskInfo _updateRewardTask = null;
			/// <summary>
			/// Tag 2 here, unlike tag 1 in RewardTaskSubmit; null when absent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"updateRewardTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(null)]
			public TaskInfo updateRewardTask
			{
				get { return _updateRewardTask; }
				set { _updateRewardTask = value; }
			}
	
			private long _feiqian;
			/// <summary>
			/// Optional long under tag 3.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"feiqian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long feiqian
			{
				get { return _feiqian; }
				set { _feiqian = value; }
			}
	
			private long _tongbao;
			/// <summary>
			/// Tag 4 long; 0 is left off the wire.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tongbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(long))]
			public long tongbao
			{
				get { return _tongbao; }
				set { _tongbao = value; }
			}
		
			private bool _isRewardChanged;
			/// <summary>
			/// Sent only when true; a receiver that finds no tag 5 sees false.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isRewardChanged", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			public bool isRewardChanged
			{
				get { return _isRewardChanged; }
				set { _isRewardChanged = value; }
			}

		/// <summary>
		/// Stores any undeclared tags received for this message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
