// A stand-in for the game server's websocket: one connection of the client's
// service.websocket.SocketService, read and answered with the project's own BinaryCodec.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ProtoBuf;
using service.codec;
using service.events;
using service.websocket;

namespace gameserver
{
    public class GameSocket
    {
        private readonly GameServer server;
        private readonly Replies replies;
        private readonly Accounts accounts;
        private readonly BinaryCodec codec = new BinaryCodec();
        private readonly SemaphoreSlim sending = new SemaphoreSlim(1, 1);
        private WebSocket ws;
        /// <summary>The role of this connection's packets.</summary>
        private Accounts.Role role;

        /// <summary>The fields that managers.PlayerProxy.UpdateAssets takes from a reply or notice.</summary>
        private static readonly string[] AssetFields =
        {
            "honor", "roleLevel", "money", "shell", "starfish", "pearl", "feiqian", "tongbao", "glory",
            "arrivenowTongbao", "freeArrivenum", "arrivenowCardnum", "cmpfbCardnum", "freeAddsnum",
            "snum", "snumTongbao", "fbnum", "fbnumTongbao"
        };

        public GameSocket(GameServer server, Replies replies, Accounts accounts)
        {
            this.server = server;
            this.replies = replies;
            this.accounts = accounts;
        }

        public async Task Run(HttpListenerContext context, CancellationToken stop)
        {
            ws = (await context.AcceptWebSocketAsync(null)).WebSocket;
            byte[] buffer = new byte[64 * 1024];
            try
            {
                while (ws.State == WebSocketState.Open && !stop.IsCancellationRequested)
                {
                    MemoryStream message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), stop);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                        break;
                    }
                    byte[] reply = Answer(message.ToArray());
                    if (reply != null)
                    {
                        await Send(reply, stop);
                    }
                }
            }
            catch (Exception e) when (e is WebSocketException || e is OperationCanceledException)
            {
            }
            server.Log("websocket closed");
        }

        /// <summary>
        /// A notice of the server's own (cid 0, answering no request): the reply folder's message
        /// of cmd, or an empty one of its class.
        /// </summary>
        public Task Push(string cmd)
        {
            server.Log("PUSH " + cmd);
            IExtensible msg = replies.Get(cmd);
            Assets(cmd, msg);
            return Send(codec.PackMsg(new RecvEvent(cmd, msg, 0, 0)), CancellationToken.None);
        }

        private async Task Send(byte[] data, CancellationToken stop)
        {
            await sending.WaitAsync(stop);
            try
            {
                await ws.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Binary, true, stop);
            }
            finally
            {
                sending.Release();
            }
        }

        /// <summary>
        /// A FETCH gets the reply of its command with the same cid and status 0 (an empty message
        /// of the command's class where the reply folder has none). An INFO packet, which waits
        /// for nothing, gets the folder's reply of its command as a notice (cid 0) where there is
        /// one: PlayGame, which the client sends so and waits for as a notice, and HeartBeat.
        /// </summary>
        public byte[] Answer(byte[] data)
        {
            Packet packet;
            try
            {
                packet = codec.UnpackPacket(data);
            }
            catch (Exception e)
            {
                server.Log("bad packet: " + e.Message);
                return null;
            }
            server.Log(packet.mode + " " + packet.cmd + " cid:" + packet.cid + " role:" + packet.roleid);
            role = accounts.RoleById(packet.roleid) ?? role;
            try
            {
                if (packet.mode == Packet.Mode.FETCH)
                {
                    return codec.PackMsg(new RecvEvent(packet.cmd, Reply(packet), 0, packet.cid));
                }
                if (replies.Has(packet.cmd))
                {
                    return codec.PackMsg(new RecvEvent(packet.cmd, Reply(packet), 0, 0));
                }
            }
            catch (Exception e)
            {
                // A reply file that does not read as its class: logged, and left unanswered.
                server.Log("reply " + packet.cmd + ": " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// The folder's reply. PlayGame carries the role's own id, name, sex and camp, the
        /// server's clock (managers.DateProxy reads serverTimestamp as nanoseconds since 1970),
        /// and, where the file names none, this stand-in as the Caribbean's server.
        /// </summary>
        private IExtensible Reply(Packet packet)
        {
            IExtensible reply = replies.Get(packet.cmd);
            messages.down.PlayGame play = reply as messages.down.PlayGame;
            if (play != null)
            {
                play.serverTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() * 1000000L;
                if (play.caribPort == 0)
                {
                    play.caribHost = server.Host;
                    play.caribPort = server.Port;
                }
                if (role != null)
                {
                    play.roleid = role.roleid;
                    play.name = role.name;
                    play.sex = role.sex;
                    play.campid = role.campid;
                }
            }
            Assets(packet.cmd, reply);
            return reply;
        }

        /// <summary>
        /// The role's assets, as the game's server sends the whole set in each reply that has them:
        /// where msg's class has one of UpdateAssets' fields, a value that the file of cmd sets is
        /// sent as it stands and becomes the role's, and one that it leaves out (or every one, where
        /// there is no file) is sent as the role's. PlayGame's values start the set anew.
        /// </summary>
        private void Assets(string cmd, IExtensible msg)
        {
            if (role == null || msg == null)
            {
                return;
            }
            HashSet<string> set = replies.Names(cmd);
            lock (role.assets)
            {
                if (msg is messages.down.PlayGame)
                {
                    role.assets.Clear();
                }
                foreach (string name in AssetFields)
                {
                    PropertyInfo field = msg.GetType().GetProperty(name);
                    object value;
                    if (field == null)
                    {
                        continue;
                    }
                    if (set.Contains(name) || !role.assets.TryGetValue(name, out value))
                    {
                        role.assets[name] = field.GetValue(msg);
                    }
                    else
                    {
                        field.SetValue(msg, Convert.ChangeType(value, field.PropertyType));
                    }
                }
            }
        }
    }
}
