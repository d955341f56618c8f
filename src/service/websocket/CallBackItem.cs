using System;
using service.events;

namespace service.websocket
{
    /// <summary>
    /// A Fetch waiting for its reply: the reply with the same cid is handed to action. time is the
    /// moment of the request, so SocketService can drop it once it waits too long.
    /// </summary>
    public class CallBackItem
    {
        public string cmd;
        public ushort cid;
        public DateTime time;
        private Action<RecvEvent> action;

        public CallBackItem(string cmd, ushort cid, Action<RecvEvent> action)
        {
            this.cmd = cmd;
            this.cid = cid;
            this.action = action;
            this.time = DateTime.Now;
        }

        public void Invoke(RecvEvent msg)
        {
            action(msg);
        }
    }
}
