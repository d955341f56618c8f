/*
 * A protobuf-net contract that holds one packed list of mail ids under tag 1, with unknown fields
 * kept in an extension object that is created only when first asked for.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to DeleteMailAll: the ids of the mails the server deleted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteMailAll")]
    public class DeleteMailAll : global::ProtoBuf.IExtensible
    {
        public DeleteMailAll() {}

        /// <summary>
        /// The list is readonly and never null. A reply with no ids writes no tag 1 and reads back
        /// as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mailIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mailIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> mailIdList
        {
            get { return _mailIdList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
