/*
 * Decodes the list of private conversations into WhisperData rows, with the same warning
 * suppressions as OpenMail.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to OpenWhisper: one row for each private conversation.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenWhisper")]
    public class OpenWhisper : global::ProtoBuf.IExtensible
    {
        public OpenWhisper() {}

        /// <summary>
        /// Filled in place in wire order during decoding. An empty list means there is no
        /// conversation to list, and the list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WhisperData> _chatList = new global::System.Collections.Generic.List<WhisperData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"chatList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WhisperData> chatList
        {
            get { return _chatList; }
        }

        /// <summary>
        /// Keeps unknown fields so they are not lost when the message is re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
