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
using UnityEngine.UI;
using Xunit;

namespace tests
{
    [Collection("engine")]
    public class ServerTests
    {
        private static bool Until(ConsoleDriver driver, Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++)
            {
                driver.Frames(1);
            }
            return done();
        }

        [Fact]
        public void SigninAndPlayGameRoundTripThroughTheStandInServer()
        {
            Engine.Reset();
            // A new install: no saved sign-in, no downloaded data.
            if (Directory.Exists(Application.persistentDataPath))
            {
                Directory.Delete(Application.persistentDataPath, true);
            }
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            GameServer server = new GameServer();
            server.Start("127.0.0.1:" + port);
            try
            {
                Environment.SetEnvironmentVariable(Host.ServerSetting, "127.0.0.1:" + port);
                Host.Boot();
                ConsoleDriver driver = new ConsoleDriver(new StringWriter());

                // Server list and resource list read; the game data is offered for download.
                Assert.True(Until(driver, () => GameObject.Find("uiCanvas/Alert(Clone)/okBtn") != null), "no download offered");
                driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(Until(driver, () => GameObject.Find("signin") != null && GameObject.Find("Canvas/Signin/serverTxt") != null), "no sign-in view");
                Assert.Equal("Stand-in server", GameObject.Find("Canvas/Signin/serverTxt").GetComponent<Text>().text);

                // This platform signs in through Google or Facebook only, so the own account is
                // registered through the sign-in model, as its register view would.
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                object ui = typeof(scene.main.Signin).GetField("ui", flags).GetValue(GameObject.Find("signin").GetComponent<scene.main.Signin>());
                SigninModel pm = (SigninModel)typeof(SigninUI).GetField("pm", flags).GetValue(ui);
                pm.RegAccount("sailor1", "secret1");
                Assert.True(Until(driver, () => pm.reg != null && !string.IsNullOrEmpty(pm.reg.username)), "no account");

                driver.Execute("click Canvas/Signin/btnStart");
                Assert.True(Until(driver, () => GameObject.Find("uiCanvas/RoleCreate(Clone)/btn") != null), "no role creation");
                // The view rolls a name from the role_names table.
                string rolename = GameObject.Find("uiCanvas/RoleCreate(Clone)/nameTxt").GetComponent<InputField>().text;
                Assert.NotEmpty(rolename);
                driver.Execute("click uiCanvas/RoleCreate(Clone)/btn");

                Assert.True(Until(driver, () => Proxies.isLogin), "PlayGame not handled");
                Assert.Empty(Engine.Exceptions);
                Assert.Equal(rolename, Proxies.player.vo.name);
                Assert.Equal(Proxies.conf.roleid, Proxies.player.vo.roleid);
                Assert.Equal("威尼斯", managers.data.CityData.GetCityById(Proxies.player.vo.zone.cityid).name);
                // The TimedActUI fetch that follows it is answered, and the game scene opens.
                Assert.True(Until(driver, () => Engine.ActiveScene == "City"), "game scene not opened");
                Assert.NotNull(Proxies.act.timedActData);
                lock (server.log)
                {
                    Assert.Contains(server.log, l => l.StartsWith("INFO PlayGame"));
                    Assert.Contains(server.log, l => l.StartsWith("FETCH TimedActUI"));
                }
            }
            finally
            {
                Engine.Quit();
                server.Stop();
            }
        }
    }
}
