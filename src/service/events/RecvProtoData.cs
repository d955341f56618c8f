using ProtoBuf;

namespace service.events
{
    /// <summary>
    /// The header of a received message, as the packet recorder saves it beside the message body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RecvProtoData")]
    public class RecvProtoData
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"cmd")]
        public string cmd;

        [global::ProtoBuf.ProtoMember(2, Name = @"cid")]
        public ushort cid;

        [global::ProtoBuf.ProtoMember(3, Name = @"status")]
        public int status;

        public void SetData(RecvEvent e)
        {
            cmd = e.cmd;
            cid = e.cid;
            status = e.status;
        }
    }
}
