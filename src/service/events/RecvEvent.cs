using ProtoBuf;
using Event = com.jallevia.events.Event;

namespace service.events
{
    /// <summary>
    /// A message from the server. Its type is the command, so a notice reaches the listeners of
    /// that command; param is the messages.down object that the command names, or null when the
    /// client has no class for it.
    /// </summary>
    public class RecvEvent : Event
    {
        public string cmd;
        public ushort cid;
        public int status;
        public IExtensible param;

        public RecvEvent(string cmd, IExtensible param, int status, ushort cid)
            : base(cmd)
        {
            this.cmd = cmd;
            this.param = param;
            this.status = status;
            this.cid = cid;
        }
    }
}
