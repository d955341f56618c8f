/*
 * Defines the outgoing message envelope and a heartbeat helper. The helper sends a HeartBeat
 * command through the socket service once at construction and then on each tick of a timer. Stop
 * and Start pause and resume the timer, and Clear releases both the timer and the socket.
 */
using framework.utils;
using framework.gui;
using messages.up;

namespace service.websocket
{
    public class Packet
    {
        public enum Mode
        {
            INFO,
            FETCH
        }
        public ProtoBuf.IExtensible msg = null;
        public ushort pid = 0;
        public ushort cid;
        public string cmd;
        public Mode mode;
        public string roleid;

        /// <summary>
        /// pid is not set here and keeps its default of 0; mode is INFO when omitted.
        /// </summary>
        public Packet(string cmd, ProtoBuf.IExtensible msg, ushort cid,string roleid, Mode mode = Mode.INFO)
        {
            this.cmd = cmd;
            this.msg = msg;
            this.cid = cid;
            this.mode = mode;
            this.roleid = roleid;
        }
    }

    class Pingpong
    {
        SocketService socket;

        XTimer timer;

        public static ushort PULSE = 60;

        public Pingpong(SocketService socket, MonoEventObject mono)
        {
            this.socket = socket;
            // PULSE is in seconds, so the default of 60 becomes a 60000 ms interval.
            timer = new XTimer(mono, PULSE * 1000, null, false);
            timer.OnTimer = OnTimer;
            timer.Start();
            OnTimer();
        }
        void OnTimer()
        {
            socket.Send(messages.CMD.HeartBeat, new HeartBeat());
        }
        public void Stop()
        {
            timer.Stop();
        }

        public void Start()
        {
            timer.Start();
        }

        /// <summary>
        /// After Clear, Stop and Start must not be called, because the timer reference is null.
        /// </summary>
        public void Clear()
        {
            timer.Stop();
            timer = null;
            socket = null;
        }
    }
}
