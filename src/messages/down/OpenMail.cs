#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to OpenMail: the title rows of the mailbox.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenMail")]
    public class OpenMail : global::ProtoBuf.IExtensible
    {
        public OpenMail() {}

        /// <summary>
        /// Appended to during decoding. A fresh instance holds exactly the rows sent, and an empty
        /// list means an empty mailbox.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MailData> _mailList = new global::System.Collections.Generic.List<MailData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MailData> mailList
        {
            get { return _mailList; }
        }

        /// <summary>
        /// Title row of one mail. doc 0 is a free-text mail whose title is text; another doc is a system mail whose
        /// title the client builds. status 0 is unread; accessoryStatus 1 has an attachment to claim, 2 claimed.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailData")]
        public class MailData : global::ProtoBuf.IExtensible
        {
            public MailData() {}

            /// <summary>
            /// Read as 0 when the server omits the field, as are all the int fields below.
            /// </summary>
            private int _mailId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int mailId
            {
                get { return _mailId; }
                set { _mailId = value; }
            }

            /// <summary>
            /// Because 0 is the default and is never written, a free-text mail arrives with no doc
            /// field at all. Any nonzero value selects a system mail.
            /// </summary>
            private int _doc;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"doc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int doc
            {
                get { return _doc; }
                set { _doc = value; }
            }

            /// <summary>
            /// Starts as an empty string rather than null, and stays empty for a mail whose server
            /// row sends no text.
            /// </summary>
            private string _text = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string text
            {
                get { return _text; }
                set { _text = value; }
            }

            /// <summary>
            /// Unread is 0, the default, so an unread mail carries no status field, and only a read
            /// mail puts a nonzero value on the wire.
            /// </summary>
            private int _status;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int status
            {
                get { return _status; }
                set { _status = value; }
            }

            /// <summary>
            /// Any value other than 1 or 2, including the 0 of an absent field, matches neither
            /// attachment state.
            /// </summary>
            private int _accessoryStatus;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"accessoryStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int accessoryStatus
            {
                get { return _accessoryStatus; }
                set { _accessoryStatus = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
