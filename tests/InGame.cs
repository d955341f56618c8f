using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using gameserver;
using managers;
using scene.main.signin;
using start;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace tests
{
    /// <summary>
    /// Gets a fresh install into the game against the server stand-in on loopback, the way
    /// tests/ServerTests.cs walks it: data download confirmed, an own account registered through
    /// the sign-in model (this platform's only buttons are Google and Facebook), role created,
    /// PlayGame handled, City open.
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
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object ui = typeof(scene.main.Signin).GetField("ui", flags).GetValue(GameObject.Find("signin").GetComponent<scene.main.Signin>());
            SigninModel pm = (SigninModel)typeof(SigninUI).GetField("pm", flags).GetValue(ui);
            pm.RegAccount("sailor1", "secret1");
            Assert.True(Until(() => pm.reg != null && !string.IsNullOrEmpty(pm.reg.username)), "no account");
            driver.Execute("click Canvas/Signin/btnStart");
            Assert.True(Until(() => GameObject.Find("uiCanvas/RoleCreate(Clone)/btn") != null), "no role creation");
            driver.Execute("click uiCanvas/RoleCreate(Clone)/btn");
            Assert.True(Until(() => Proxies.isLogin && Engine.ActiveScene == "City"), "not in the game");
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

        public void Dispose()
        {
            Engine.Quit();
            server.Stop();
        }
    }
}
