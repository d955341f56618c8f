using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using gameserver;
using managers;
using service.events;
using service.websocket;
using start;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    /// <summary>
    /// Gets a fresh install into the game against the server stand-in on loopback, the way
    /// tests/ServerTests.cs walks it: data download confirmed, signed in through Google (the
    /// Android stand-in's device account), role created, PlayGame handled, City open.
    /// </summary>
    internal sealed class InGame : IDisposable
    {
        public readonly GameServer server = new GameServer();
        public readonly ConsoleDriver driver;
        public readonly StringWriter output = new StringWriter();

        public InGame()
        {
            Engine.Reset();
            if (Directory.Exists(Application.persistentDataPath))
            {
                Directory.Delete(Application.persistentDataPath, true);
            }
            ResetStatics();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Start("127.0.0.1:" + port);
            Environment.SetEnvironmentVariable(Host.ServerSetting, "127.0.0.1:" + port);
            Host.Boot();
            driver = new ConsoleDriver(output);
            Assert.True(Until(() => GameObject.Find("uiCanvas/Alert(Clone)/okBtn") != null), "no download offered");
            driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
            Assert.True(Until(() => GameObject.Find("signin") != null && GameObject.Find("Canvas/Signin/btnStart") != null), "no sign-in view");
            driver.Execute("click Canvas/Signin/btnStart");
            Assert.True(Until(() => GameObject.Find("Canvas/Signin/loginLite/platBtns/child0") != null), "no sign-in choice");
            // Google, which the Android stand-in answers signed in.
            driver.Execute("click Canvas/Signin/loginLite/platBtns/child0");
            driver.Execute("click Canvas/Signin/btnStart");
            Assert.True(Until(() => GameObject.Find("uiCanvas/RoleCreate(Clone)/btn") != null), "no role creation");
            driver.Execute("click uiCanvas/RoleCreate(Clone)/btn");
            Assert.True(Until(() => Proxies.isLogin && Engine.ActiveScene == "City"), "not in the game");
            // The start's pop-ups waited out (a newbie gets none, MainUI.FirstLogin), so that a
            // panel opened afterwards stays on top.
            Until(() => Count("FETCH FirstRechargeUI") > 0 && Handled("FirstRechargeUI"));
            driver.Frames(10);
        }

        /// <summary>
        /// The static state that a new process starts without and that the project's code keeps
        /// from one install to the next: the proxies (made lazily, or at type initialisation),
        /// DataProxy's resource name that each ProcessData lengthens, Core's once-a-process main
        /// UI, Panel's list and backdrop.
        /// </summary>
        private static void ResetStatics()
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static;
            foreach (FieldInfo f in typeof(Proxies).GetFields(flags))
            {
                if (!f.IsInitOnly && !f.IsLiteral)
                {
                    bool eager = !f.Name.StartsWith("_") && f.FieldType.IsClass;
                    f.SetValue(null, eager || f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                }
            }
            typeof(DataProxy).GetField("resname", flags).SetValue(null, "data");
            typeof(framework.Core).GetField("isInitLogic", flags).SetValue(null, false);
            framework.gui.Panel.Clear();
            typeof(framework.gui.Panel).GetField("blocker", flags).SetValue(null, null);
        }

        /// <summary>
        /// Runs send with the game socket's reply queue held, and answers each request that send
        /// makes with reply and status ahead of the server's own answer (the stand-in only
        /// answers status 0).
        /// </summary>
        public void Answer(Action send, int status, ProtoBuf.IExtensible reply = null)
        {
            Queue<RecvEvent> queue = SocketField<Queue<RecvEvent>>("eventQueue");
            List<CallBackItem> calls = SocketField<List<CallBackItem>>("callBackList");
            lock (SocketField<object>("eventQueueLock"))
            {
                // By cid: an older request may be answered meanwhile and leave the list.
                List<CallBackItem> before = calls.ToList();
                send();
                foreach (CallBackItem call in calls.Except(before).ToList())
                {
                    queue.Enqueue(new RecvEvent(call.cmd, reply, status, call.cid));
                }
            }
        }

        /// <summary>
        /// A notice from the server (cid 0, no request waiting for it), queued on the game socket
        /// as its receive thread queues one: the stand-in sends no notices but PlayGame and
        /// HeartBeat.
        /// </summary>
        public void Push(string cmd, ProtoBuf.IExtensible msg, int status = 0)
        {
            lock (SocketField<object>("eventQueueLock"))
            {
                SocketField<Queue<RecvEvent>>("eventQueue").Enqueue(new RecvEvent(cmd, msg, status, 0));
            }
        }

        private static T SocketField<T>(string name)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object socket = typeof(service.Connection).GetField("current", flags).GetValue(framework.mvc.Model.conn);
            return (T)socket.GetType().GetField(name, flags).GetValue(socket);
        }

        /// <summary>The floating notices (uihandler.AlertNotice) on the animation canvas.</summary>
        public static List<string> Notices()
        {
            List<string> list = new List<string>();
            Transform ani = framework.Core.aniCanvas.transform;
            for (int i = 0; i < ani.childCount; i++)
            {
                Text t = ani.GetChild(i).GetComponent<Text>();
                if (t != null && t.text != null)
                {
                    list.Add(t.text);
                }
            }
            return list;
        }

        /// <summary>
        /// Into the Caribbean as a player gets there: the server opens it (its ArriveYuanyang
        /// notice), the city's 出港 reaches the sea of scene 3 and loads CaribLoading, which asks
        /// PlayYuanyang, and the main UI turns to the Caribbean's bars.
        /// </summary>
        public void EnterCaribbean()
        {
            server.Push("ArriveYuanyang");
            Assert.True(Until(() => Proxies.carib.isServerOk), "no ArriveYuanyang");
            LeaveForCaribbean();
            Assert.True(Until(() => Engine.ActiveScene == "Map" && GameObject.Find("uiCanvas/mainui/caribTop(Clone)") != null), "not in the Caribbean");
            // The sea's own start done (its SceneDone reply puts the player's fleet under "ship"),
            // as Unity runs a scene's Start before any touch reaches it.
            Assert.True(Until(() => GameObject.Find("ship") != null && GameObject.Find("ship").transform.childCount > 0), "no fleet at sea");
        }

        /// <summary>The city's 出港, answered with the sea of scene 3 (replies/LeavePort.json has scene 1's).</summary>
        public void LeaveForCaribbean()
        {
            messages.down.LeavePort leave = new messages.down.LeavePort { zone = new messages.down.Zone { type = 2, sceneid = 3 } };
            leave.zone.pos.Add(300);
            leave.zone.pos.Add(200);
            Answer(() => driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2"), 0, leave);
        }

        /// <summary>How many lines of the server's log start with line.</summary>
        public int Count(string line)
        {
            lock (server.log)
            {
                return server.log.Count(l => l.StartsWith(line));
            }
        }

        /// <summary>
        /// Whether the client has handled the replies to its requests of cmd: none waits on the
        /// game socket any more, so what their handlers show or set is there.
        /// </summary>
        public bool Handled(string cmd)
        {
            return !SocketField<List<CallBackItem>>("callBackList").Any(c => c.cmd == cmd);
        }

        /// <summary>Runs frames until done, at most 20 seconds of them.</summary>
        public bool Until(Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++)
            {
                driver.Frames(1);
            }
            return done();
        }

        /// <summary>The text at path, asserting that an object is there.</summary>
        internal static string Txt(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Text>().text;
        }

        /// <summary>The text at path, asserting that an active object is there.</summary>
        internal static string ActiveTxt(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null && go.activeInHierarchy, "no " + path);
            return go.GetComponent<Text>().text;
        }

        /// <summary>The text at path, null while there is no active object there.</summary>
        internal static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null || !go.activeInHierarchy ? null : go.GetComponent<Text>().text;
        }

        /// <summary>Whether an active object is at path.</summary>
        internal static bool Active(string path)
        {
            GameObject go = GameObject.Find(path);
            return go != null && go.activeInHierarchy;
        }

        /// <summary>The name of the image's sprite at path (null without one), asserting that an object is there.</summary>
        internal static string Sprite(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Image>().sprite == null ? null : go.GetComponent<Image>().sprite.name;
        }

        /// <summary>Invokes the button of the i-th child of path (the children share one name).</summary>
        internal static void ClickChild(string path, int i)
        {
            GameObject.Find(path).transform.GetChild(i).GetComponent<Button>().onClick.Invoke();
        }

        /// <summary>A touch on an object that no path names alone (clones of one template).</summary>
        internal static void Tap(Transform t)
        {
            GameObject go = t.gameObject;
            ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current) { pointerPress = go }, ExecuteEvents.pointerClickHandler);
        }

        /// <summary>The packets that send makes, held in the client socket's send buffer while send runs, then sent on.</summary>
        internal static List<Packet> Sent(Action send)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            SocketService socket = (SocketService)typeof(service.Connection).GetField("current", flags).GetValue(framework.mvc.Model.conn);
            FieldInfo connected = typeof(SocketService).GetField("wsConnected", flags);
            connected.SetValue(socket, false);
            int before = socket.sendBuffer.Count;
            send();
            List<Packet> list = socket.sendBuffer.Skip(before).ToList();
            connected.SetValue(socket, true);
            typeof(SocketService).GetMethod("Emit", flags).Invoke(socket, null);
            return list;
        }

        /// <summary>The one packet sent, asserted to be a T.</summary>
        internal static T Up<T>(List<Packet> sent) where T : class
        {
            Assert.Single(sent);
            return Assert.IsType<T>(sent[0].msg);
        }

        /// <summary>Opens the captain screen from the main UI and picks 安妮 (captain 2 of PlayGame.json).</summary>
        internal static void OpenAnne(InGame game)
        {
            const string Cap = "uiCanvas/captain(Clone)/";
            game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/heroBtn");
            Assert.True(game.Until(() => GameObject.Find(Cap + "numTxt") != null && Txt(Cap + "numTxt").Contains("2/5")), "no captain list");
            game.driver.Execute("click " + Cap + "captain/view/content/bgGroup/bg(Clone)");
            Assert.Contains("安妮", Txt(Cap + "nameTxt"));
        }

        public void Dispose()
        {
            Engine.Quit();
            server.Stop();
        }
    }
}
