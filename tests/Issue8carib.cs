using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using service.events;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    /// <summary>
    /// Issue 8, the Caribbean: its loading scene and entry, its queue, palace, siege, titles,
    /// capacity, daily pages and ranking, opened from the Caribbean main UI's buttons.
    /// </summary>
    [Collection("engine")]
    public class Issue8carib
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        private static string Txt(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Text>().text;
        }

        /// <summary>The floating notices (uihandler.AlertNotice) on the animation canvas.</summary>
        private static List<string> Notices()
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

        /// <summary>A server notice (cid 0) put on the game socket's reply queue.</summary>
        private static void Notice(string cmd, ProtoBuf.IExtensible param)
        {
            object socket = typeof(service.Connection).GetField("current", F).GetValue(framework.mvc.Model.conn);
            Type t = socket.GetType();
            lock (t.GetField("eventQueueLock", F).GetValue(socket))
            {
                ((Queue<RecvEvent>)t.GetField("eventQueue", F).GetValue(socket)).Enqueue(new RecvEvent(cmd, param, 0, 0));
            }
        }

        /// <summary>
        /// Into the Caribbean from the city: the server's ArriveYuanyang notice, the city's 出港
        /// (replies/LeavePort.json: sea of scene 3), the CaribLoading scene and its PlayYuanyang.
        /// The Caribbean server is the test's own stand-in (PlayGame.json names the default port).
        /// </summary>
        private static void EnterCarib(InGame game)
        {
            Proxies.player.vo.caribPort = Proxies.conf.serverPort;
            messages.down.ArriveYuanyang arrive = new messages.down.ArriveYuanyang();
            arrive.campid = 3;
            Notice("ArriveYuanyang", arrive);
            Assert.True(game.Until(() => Proxies.carib.isServerOk), "no ArriveYuanyang");
            game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2");
            Assert.True(game.Until(() => Engine.ActiveScene == "CaribLoading"), "no loading");
            Assert.True(game.Until(() => Engine.ActiveScene == "Map" && GameObject.Find("uiCanvas/mainui/caribTop(Clone)") != null), "not in the Caribbean");
        }

        [Fact]
        public void LoadingEntersTheCaribbean()
        {
            using (InGame game = new InGame())
            {
                EnterCarib(game);
                Assert.Equal(1, game.Count("FETCH PlayYuanyang"));
                Assert.Equal(2, Proxies.carib.data.helperlist.Count);
            }
        }
    }
}
