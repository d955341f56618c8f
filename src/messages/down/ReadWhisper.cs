/*
 * Carries a whisper history as a protobuf-net contract: two strings on tags 1 and 2 say whose
 * conversation it is, and chatList on tag 3 holds WhisperData lines in the order they arrive. Both
 * strings read as empty when not sent, and tags the class does not declare are kept in
 * extensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to ReadWhisper: the lines of the conversation with the player name of server.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReadWhisper")]
    public class ReadWhisper : global::ProtoBuf.IExtensible
    {
        public ReadWhisper() {}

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
        /// Readonly and filled by appending, so an empty conversation decodes as an empty list,
        /// never null, and a reused instance keeps older lines in front.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WhisperData> _chatList = new global::System.Collections.Generic.List<WhisperData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"chatList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WhisperData> chatList
        {
            get { return _chatList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
