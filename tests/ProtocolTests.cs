/*
 * Exercises the client protocol stack. The first test round-trips an up Packet and a down
 * RecvEvent through BinaryCodec and compares every field. The second runs a WebSocketSharp server
 * on a free local port, whose GameServer behavior records packets and answers each fetch. It then
 * drives a Connection frame by frame until the reply and a notice for an unknown command arrive,
 * and checks that each reaches only its own handler. The third checks that RecvEvent.CheckOk adds
 * an error notice under Core.aniCanvas for a failed status unless told to stay quiet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using framework;
using framework.service;
using messages;
using service;
using service.codec;
using service.events;
using service.websocket;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using WebSocketSharp.Server;
using Xunit;
using Event = com.jallevia.events.Event;
using Up = messages.up;
using Down = messages.down;

namespace tests
{
    [Collection("engine")]
    public class ProtocolTests
    {
        /// <summary>
        /// The game server's side of the link, on this machine: it answers each fetch with a
        /// notice of a command the client has no class for, then with the fetch's reply.
        /// </summary>
        public class GameServer : WebSocketBehavior
        {
            /// <summary>
            /// The list is static because WebSocketSharp creates the behavior instances itself. It
            /// is filled on server threads and read by the test, so every access locks the list.
            /// </summary>
            public static readonly List<Packet> received = new List<Packet>();

            protected override void OnMessage(WebSocketSharp.MessageEventArgs e)
            {
                BinaryCodec codec = new BinaryCodec();
                Packet packet = codec.UnpackPacket(e.RawData);
                lock (received)
                {
                    received.Add(packet);
                }
                if (packet.mode == Packet.Mode.FETCH)
                {
                    // The notice goes out before the reply with cid 0 and a null payload, so only
                    // its command name can route it.
                    Send(codec.PackMsg(new RecvEvent("NoSuchCommand", null, 0, 0)));
                    Down.CaptainCombo reply = new Down.CaptainCombo();
                    reply.newCaptain = new Down.CaptainInfo();
                    // The reply echoes the fetched id, so the test can tell it was built from this
                    // request's message.
                    reply.newCaptain.id = ((Up.CaptainCombo)packet.msg).id;
                    // The reply keeps the packet's command and cid, and the test later checks that
                    // the cid it received equals the fetch's.
                    Send(codec.PackMsg(new RecvEvent(packet.cmd, reply, 0, packet.cid)));
                }
            }
        }

        [Fact]
        public void PacketsAndRepliesReadBackFieldForField()
        {
            BinaryCodec codec = new BinaryCodec();
            Up.CaptainCombo combo = new Up.CaptainCombo();
            combo.id = 305;
            combo.stocklist.Add(new Up.IdNum { id = 12, num = 3 });
            // A large id next to a small one checks that values of different sizes both survive
            // the codec.
            combo.stocklist.Add(new Up.IdNum { id = 70000, num = 1 });
            Packet packet = new Packet(CMD.CaptainCombo, combo, 513, "role-9", Packet.Mode.FETCH);
            // pid is not a constructor argument, so it is set on its own. Both 258 and 513 exceed
            // 255, so a one-byte field could not carry them.
            packet.pid = 258;

            Packet got = codec.UnpackPacket(codec.PackMsg(packet));
            Assert.Equal(CMD.CaptainCombo, got.cmd);
            Assert.Equal(513, got.cid);
            Assert.Equal(258, got.pid);
            Assert.Equal("role-9", got.roleid);
            Assert.Equal(Packet.Mode.FETCH, got.mode);
            Up.CaptainCombo msg = Assert.IsType<Up.CaptainCombo>(got.msg);
            Assert.Equal(305, msg.id);
            Assert.Equal(new[] { "12x3", "70000x1" }, msg.stocklist.Select(s => s.id + "x" + s.num));

            Down.CaptainCombo reply = new Down.CaptainCombo();
            reply.newCaptain = new Down.CaptainInfo { id = 44, captainid = 1203, name = "Drake" };
            reply.updateItem.Add(new Down.UpdateItem { stockId = 12, itemsn = 9001 });
            // A nonzero status such as 70001 must come back unchanged. CheckOk is not called here,
            // so no notice is raised.
            RecvEvent recv = codec.UnpackMsg(codec.PackMsg(new RecvEvent(CMD.CaptainCombo, reply, 70001, 513)));
            Assert.Equal(CMD.CaptainCombo, recv.cmd);
            Assert.Equal(513, recv.cid);
            Assert.Equal(70001, recv.status);
            Down.CaptainCombo back = Assert.IsType<Down.CaptainCombo>(recv.param);
            Assert.Equal(44, back.newCaptain.id);
            Assert.Equal(1203, back.newCaptain.captainid);
            Assert.Equal("Drake", back.newCaptain.name);
            Assert.Equal(new[] { "12:9001" }, back.updateItem.Select(u => u.stockId + ":" + u.itemsn));
        }

        [Fact]
        public void RepliesReachTheirFetchAndUnknownNoticesOnlyTheirListeners()
        {
            Engine.Reset();
            lock (GameServer.received)
            {
                GameServer.received.Clear();
            }
            // Binding port 0 lets the system pick a free port, which is read and then released for
            // the WebSocket server to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            WebSocketServer server = new WebSocketServer("ws://localhost:" + port);
            server.AddWebSocketService<GameServer>("/");
            server.Start();
            // Two no-op actions fill the constructor's callback parameters.
            Connection conn = new Connection(new GameObject("core"), () => { }, () => { });
            try
            {
                List<Event> unknown = new List<Event>();
                List<Event> others = new List<Event>();
                List<RecvEvent> replies = new List<RecvEvent>();
                conn.AddEventListener("NoSuchCommand", e => unknown.Add(e));
                // These listeners catch a reply that is wrongly broadcast as an event. The reply
                // must reach only the Fetch callback, so others has to stay empty.
                conn.AddEventListener(CMD.CaptainCombo, e => others.Add(e));
                conn.AddEventListener(CMD.HeartBeat, e => others.Add(e));
                conn.AddSocket("localhost", port, "role-9", "main");
                Up.CaptainCombo combo = new Up.CaptainCombo();
                combo.id = 305;
                conn.Fetch(CMD.CaptainCombo, r => replies.Add(r), combo);

                // The loop pumps frames, which the test relies on to deliver received messages,
                // until both messages arrive or twenty seconds pass. A timeout shows up as a
                // failed Single below.
                DateTime end = DateTime.Now.AddSeconds(20);
                while ((replies.Count == 0 || unknown.Count == 0) && DateTime.Now < end)
                {
                    Engine.Frame();
                    Thread.Sleep(10);
                }

                // The unknown command still reaches its listener as a RecvEvent with a null param,
                // as the server sent it.
                RecvEvent notice = Assert.IsType<RecvEvent>(Assert.Single(unknown));
                Assert.Equal("NoSuchCommand", notice.cmd);
                Assert.Null(notice.param);
                RecvEvent reply = Assert.Single(replies);
                Assert.Equal(305, Assert.IsType<Down.CaptainCombo>(reply.param).newCaptain.id);
                Assert.Empty(others);
                lock (GameServer.received)
                {
                    // Exactly one FETCH packet was sent, it carries the role given to AddSocket,
                    // and the reply carried its cid back.
                    Packet fetch = Assert.Single(GameServer.received, p => p.mode == Packet.Mode.FETCH);
                    Assert.Equal("role-9", fetch.roleid);
                    Assert.Equal(fetch.cid, reply.cid);
                }
                Assert.Empty(Engine.Exceptions);
            }
            finally
            {
                // The server is stopped even when an assertion fails.
                server.Stop();
            }
        }

        [Fact]
        public void ErrorStatusShowsItsTextUnlessQuiet()
        {
            Engine.Reset();
            // MainScene.Start sets up Core.aniCanvas, the parent under which the notices are
            // counted.
            MainScene.Start();
            Transform notices = Core.aniCanvas.transform;
            int before = notices.childCount;

            Assert.False(new RecvEvent(CMD.CaptainCombo, null, 17, 3).CheckOk());
            Assert.Equal(before + 1, notices.childCount);
            // Status 17 makes CheckOk return false and add one child, whose Text holds the message
            // for that status.
            Assert.Equal("银币不足", notices.GetChild(before).GetComponent<Text>().text);

            // Passing false keeps status 999 quiet, and status 0 counts as success, so neither
            // adds a child and the count stays at before plus one.
            Assert.False(new RecvEvent(CMD.CaptainCombo, null, 999, 4).CheckOk(false));
            Assert.True(new RecvEvent(CMD.CaptainCombo, null, 0, 5).CheckOk());
            Assert.Equal(before + 1, notices.childCount);
            Assert.Empty(Engine.Exceptions);
        }
    }
}
