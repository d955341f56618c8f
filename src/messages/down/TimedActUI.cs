/*
 * Carries the server's list of limited-time activities down to the client as a protobuf-net
 * message. TimedActUI holds only actlist, and each TimedActInfo row gives an activity's id, kind,
 * texts, resid, sort key, status, time window and one extra int. When decoding, the serializer
 * appends rows to actlist in the order they appear on the wire, so the list keeps the sender's
 * order. The order field is a separate number, and nothing here sorts by it. Fields left at their
 * defaults are not written, so a reader sees 0 or an empty string for anything the sender left
 * out.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// The limited-time activities.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"TimedActUI")]
	[global::System.Serializable]
	public class TimedActUI : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor and then fills the
		/// members from the stream.
		/// </summary>
		public TimedActUI() { }

		/// <summary>
		/// The list is read-only and created up front, so it is never null. Decoding adds rows to
		/// it, and an empty list is not written at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TimedActInfo> _actlist = new global::System.Collections.Generic.List<TimedActInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"actlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TimedActInfo> actlist
		{
			get { return _actlist; }
		}

		/// <summary>
		/// Keeps fields whose tag numbers this class does not declare, so they survive being read
		/// and then written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// One limited-time activity. type is a DBT4_Timed_activity.Type value, status a Status value.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"TimedActInfo")]
		[global::System.Serializable]
		public class TimedActInfo : global::ProtoBuf.IExtensible
		{
			public TimedActInfo() { }

			private int _id = default(int);
			/// <summary>
			/// Fields are identified on the wire by these tag numbers, not by the Name strings.
			/// Changing a number breaks agreement with the side that sends the message.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}

			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}

			private string _name = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			private string _intro = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string intro
			{
				get { return _intro; }
				set { _intro = value; }
			}

			private string _resid = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"resid", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string resid
			{
				get { return _resid; }
				set { _resid = value; }
			}

			private int _order = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int order
			{
				get { return _order; }
				set { _order = value; }
			}

			private int _status = default(int);
			/// <summary>
			/// This field is stored as an int rather than as Status. A number above 2 passes
			/// through decoding unchanged instead of being rejected, so cast it to Status to
			/// compare.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int status
			{
				get { return _status; }
				set { _status = value; }
			}

			/// <summary>
			/// Date and time text read with Convert.ToDateTime.
			/// </summary>
			private string _starttime = "";
			/// <summary>
			/// An absent value reads as an empty string, and Convert.ToDateTime throws
			/// FormatException on empty text.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"starttime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string starttime
			{
				get { return _starttime; }
				set { _starttime = value; }
			}

			private string _endtime = "";
			/// <summary>
			/// It uses the same text form and the same empty-string default as starttime.
			/// </summary>
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"endtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string endtime
			{
				get { return _endtime; }
				set { _endtime = value; }
			}

			/// <summary>
			/// The fuben id for a fuben activity.
			/// </summary>
			private int _value = default(int);
			/// <summary>
			/// It decodes as 0 when absent, so a fuben activity without this field reads as fuben
			/// id 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int value
			{
				get { return _value; }
				set { _value = value; }
			}

			/// <summary>
			/// Values of status: not started, running, ended.
			/// </summary>
			public enum Status
			{
				/// <summary>
				/// 0 is also what an absent status decodes to, so NoStart doubles as the unset
				/// case.
				/// </summary>
				NoStart = 0,
				Get = 1,
				End = 2
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}

}

#pragma warning restore CS1591
