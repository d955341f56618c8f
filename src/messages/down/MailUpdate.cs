/*
 * Carries two unread counters, one per mailbox, which the server pushes when either changes. Each
 * count decodes independently by its field number.
 */
using ProtoBuf;
using System.Collections.Generic;


#pragma warning disable CS1591
namespace messages.down
{

	/// <summary>
	/// Pushed when the unread counts change: system mail and role mail.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"MailUpdate")]
	[global::System.Serializable]
	public class MailUpdate : global::ProtoBuf.IExtensible
	{
		public MailUpdate() { }

		/// <summary>
		/// A count of 0 is never written, so a push that clears the system mailbox carries no field
		/// 1 at all and still reads as 0.
		/// </summary>
		private int _sysUnread = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sysUnread", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int sysUnread
		{
			get { return _sysUnread; }
			set { _sysUnread = value; }
		}

		/// <summary>
		/// Decoded the same way as sysUnread, and the two counts do not depend on each other.
		/// </summary>
		private int _roleUnread = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleUnread", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int roleUnread
		{
			get { return _roleUnread; }
			set { _roleUnread = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

#pragma warning restore CS1591
