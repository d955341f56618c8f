/*
 * Describes one private-chat record exchanged through protobuf-net, used both for a conversation
 * entry and for each line gathered in WriteWhisper.chatList. Every property is an optional field
 * keyed by its ProtoMember number. A value equal to its DefaultValue (empty string, 0 or false) is
 * left out of the message, so the receiver falls back to the field initializer. Fields this type
 * does not declare are kept through IExtensible and written back when the object is serialized
 * again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// One private chat: a conversation row of OpenWhisper (status 0 is unread) or one line of a conversation
    /// (msg written by name at createTime, in seconds; gamemaster marks customer service).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WhisperData")]
    public class WhisperData : global::ProtoBuf.IExtensible
    {
        public WhisperData() {}

        /// <summary>
        /// Starts as an empty string rather than null, so an unset name reads as empty. Tag 1, like
        /// every tag here, must match the peer's definition, while the C# property name can change
        /// freely.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _server = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative status would take ten bytes; 0 is
        /// never written.
        /// </summary>
        private int _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _msg = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        private int _createTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// Only true is written; a missing field deserializes as false.
        /// </summary>
        private bool _gamemaster;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gamemaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool gamemaster
        {
            get { return _gamemaster; }
            set { _gamemaster = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
