using System;
using System.Collections.Generic;
using ProtoBuf;
using com.jallevia.events;
using service.events;
using service.websocket;
using UnityEngine;

namespace service
{
    /// <summary>
    /// The client's link to the game servers. It holds one SocketService per name ("main", and
    /// "carib" when the sea region runs on another server); Fetch and Send go through the socket
    /// added last. Every socket dispatches its notices into this object, so listeners are added
    /// here by command and stay across ClearAll.
    /// </summary>
    public class Connection : EventDispatcher
    {
        private readonly GameObject gameObject;
        private readonly Action fetchBegin;
        private readonly Action fetchDone;
        private readonly Dictionary<string, SocketService> sockets = new Dictionary<string, SocketService>();
        private SocketService current;

        /// <summary>
        /// fetchBegin runs when a Fetch starts; fetchDone runs when a socket has no Fetch left
        /// waiting for its reply.
        /// </summary>
        public Connection(GameObject gameObject, Action fetchBegin, Action fetchDone)
        {
            this.gameObject = gameObject;
            this.fetchBegin = fetchBegin;
            this.fetchDone = fetchDone;
        }

        /// <summary>
        /// Makes the socket of this name the current one. A socket of this name that already
        /// points at the same address is kept; one that points elsewhere is closed and replaced.
        /// </summary>
        public void AddSocket(string host, int port, string roleid, string name)
        {
            string url = string.Format("ws://{0}:{1}", host, port);
            SocketService socket;
            if (sockets.TryGetValue(name, out socket))
            {
                if (socket.socket.Url == new Uri(url) && socket.roleid == roleid)
                {
                    current = socket;
                    return;
                }
                sockets.Remove(name);
                socket.Close();
            }
            // SocketService destroys the object it is given when it closes, so each socket gets a
            // child of the core object of its own.
            GameObject go = new GameObject("socket_" + name);
            go.transform.SetParent(gameObject.transform);
            socket = new SocketService(name, url, roleid, go, this, fetchDone);
            sockets[name] = socket;
            current = socket;
        }

        /// <summary>
        /// Closes every socket. Listeners stay.
        /// </summary>
        public void ClearAll()
        {
            foreach (SocketService socket in sockets.Values)
            {
                socket.Close();
            }
            sockets.Clear();
            current = null;
        }

        /// <summary>
        /// Sends a request; action gets the reply that carries the same cid.
        /// </summary>
        public void Fetch(string cmd, Action<RecvEvent> action, IExtensible msg)
        {
            fetchBegin();
            current.Fetch(cmd, action, msg);
        }

        /// <summary>
        /// Sends without waiting for a reply; any answer arrives as a notice.
        /// </summary>
        public void Send(string cmd, IExtensible msg)
        {
            current.Send(cmd, msg);
        }
    }
}
