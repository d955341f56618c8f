/*
 * An Event that carries only its type string; CONNECTED is the type used for a socket connection.
 */
using Event = com.jallevia.events.Event;

namespace service.events
{
    public class SocketEvent : Event
    {
        public static string CONNECTED = "socket_connected";

        public SocketEvent(string type)
            : base(type)
        {
        }
    }
}
