using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using service.events;
using service.websocket;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    /// <summary>
    /// Issue 7, jobs roleinfo, campProfit, bao and bind: each screen opened the way the program
    /// opens it (main UI buttons, MenuProxy), against the server stand-in's reply files
    /// (stubs/GameServer/replies: SceneWatch, ShipBrief, CaptainBrief, CampProfitChampion,
    /// CampProfitWatch).
    /// </summary>
    [Collection("engine")]
    public class Issue7info : IDisposable
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs send with the game socket's reply queue held, and answers each request that send
        /// makes with reply and status ahead of the server's own answer (the stand-in only
        /// answers status 0).
        /// </summary>
        private static void Answer(Action send, int status, ProtoBuf.IExtensible reply = null)
        {
            object socket = typeof(service.Connection).GetField("current", F).GetValue(framework.mvc.Model.conn);
            Type t = socket.GetType();
            object gate = t.GetField("eventQueueLock", F).GetValue(socket);
            Queue<RecvEvent> queue = (Queue<RecvEvent>)t.GetField("eventQueue", F).GetValue(socket);
            List<CallBackItem> calls = (List<CallBackItem>)t.GetField("callBackList", F).GetValue(socket);
            lock (gate)
            {
                int before = calls.Count;
                send();
                for (int i = before; i < calls.Count; i++)
                {
                    queue.Enqueue(new RecvEvent(calls[i].cmd, reply, status, calls[i].cid));
                }
            }
        }

        /// <summary>
        /// A fresh install into the game. managers.DataProxy appends the language to its static
        /// resource name on each ProcessData ("should run once per process"), so a second install
        /// in the test process would look for "datachschs": the name is set back first. And the
        /// last install's managers.LogProxy stays on Application's log callback (Engine.Reset
        /// leaves it) and would write into the deleted data folder: the callbacks are cleared. The
        /// panels kept by framework.gui.Panel (static) are the last install's: cleared.
        /// </summary>
        private static InGame Fresh()
        {
            ResetStatics();
            return new InGame();
        }

        /// <summary>Also after each test, so that an install after these finds what it expects.</summary>
        public void Dispose()
        {
            ResetStatics();
        }

        private static void ResetStatics()
        {
            foreach (string e in new[] { "logMessageReceived", "logMessageReceivedThreaded" })
            {
                typeof(Application).GetField(e, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            framework.gui.Panel.Clear();
            typeof(managers.DataProxy).GetField("resname", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "data");
        }

        private static Text Txt(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Text>();
        }

        /// <summary>The text at path, null while there is no active object there.</summary>
        private static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null || !go.activeInHierarchy ? null : go.GetComponent<Text>().text;
        }

        private static bool Active(string path)
        {
            GameObject go = GameObject.Find(path);
            return go != null && go.activeInHierarchy;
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

        private static int Count(InGame game, string line)
        {
            lock (game.server.log)
            {
                return game.server.log.Count(l => l.StartsWith(line));
            }
        }

        /// <summary>
        /// Lets the City's first frames run (a newbie gets no start-up pop-ups, MainUI.FirstLogin),
        /// so that a panel opened afterwards stays on top.
        /// </summary>
        private static void Settle(InGame game)
        {
            game.driver.Frames(10);
        }

        private static string Sprite(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Image>().sprite == null ? null : go.GetComponent<Image>().sprite.name;
        }

        [Fact]
        public void RoleInfoShowsTheWatchedPlayerAndRobsIt()
        {
            using (InGame game = Fresh())
            {
                Settle(game);
                // An error reply: its notice, and no panel.
                Answer(() => Proxies.menu.ShowRoleInfo(7), 17);
                Assert.True(game.Until(() => Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/roleinfo(Clone)"));

                // replies/SceneWatch.json: a player with two ships (the first with cargo) and two
                // treasures; this stand-in's placeholder art holds one slot of each list.
                Proxies.menu.ShowRoleInfo(7);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "海鸥"), "no role panel");
                // The server also had the request that the error answered.
                Assert.Equal(2, Count(game, "FETCH SceneWatch"));
                Assert.Equal("战力:3200", Txt("uiCanvas/roleinfo(Clone)/info/powerTxt").text);
                Assert.Equal("ships_1", Sprite("uiCanvas/roleinfo(Clone)/icon/face"));
                Assert.Contains("卡拉维尔", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);
                Assert.Contains("等级:5", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);
                Assert.Equal("30", Txt("uiCanvas/roleinfo(Clone)/goodsTxtGroup/child0").text);
                Assert.Equal("goods_2", Sprite("uiCanvas/roleinfo(Clone)/goodsItems/child0/face"));
                Assert.Equal("2", Txt("uiCanvas/roleinfo(Clone)/treasureTxtGroup/child0").text);
                Assert.Equal("抢劫", Txt("uiCanvas/roleinfo(Clone)/btn/child0/txt").text);

                game.driver.Execute("click uiCanvas/roleinfo(Clone)/btn/child0");
                Assert.True(game.Until(() => Count(game, "FETCH Rob ") == 1), "no rob request");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The slots of a player with a ship without cargo and no treasure: the goods slot stays
        /// and shows nothing, the treasure slot shows empty only within treasureNum; with no
        /// ship at all the ship row and goods slot go.
        /// </summary>
        [Fact]
        public void RoleInfoSlotsFollowCargoAndUnlockedTreasureSlots()
        {
            using (InGame game = Fresh())
            {
                Settle(game);
                messages.down.SceneWatch watch = new messages.down.SceneWatch { id = 8, name = "信天翁", power = 10, treasureNum = 1 };
                watch.shiplist.Add(new messages.down.ShipDetail { id = 2, shipid = 12, level = 1 });
                Answer(() => Proxies.menu.ShowRoleInfo(8), 0, watch);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "信天翁"), "no role panel");
                Assert.True(Active("uiCanvas/roleinfo(Clone)/goodsItems/child0"));
                Assert.False(Active("uiCanvas/roleinfo(Clone)/goodsItems/child0/face"));
                Assert.True(Active("uiCanvas/roleinfo(Clone)/treasureItems/child0"));
                Assert.True(Active("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0"));
                Assert.Contains("克拉克", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);

                messages.down.SceneWatch none = new messages.down.SceneWatch { id = 9, name = "鲣鸟", power = 5, treasureNum = 0 };
                Answer(() => Proxies.menu.ShowRoleInfo(9), 0, none);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "鲣鸟"), "not redrawn");
                Assert.False(Active("uiCanvas/roleinfo(Clone)/goodsItems/child0"));
                Assert.False(Active("uiCanvas/roleinfo(Clone)/treasureItems/child0"));
                Assert.False(Active("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0"));
                Assert.False(Active("uiCanvas/roleinfo(Clone)/shipBg/child0"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// replies/CaptainBrief.json: a table captain (capacity 2) named from the Commando table,
        /// on ship 1; the main-skill tab leaves out the first skill of kungfulist, the second tab
        /// shows kungfulist2. A captain of capacity 1 carries its own name; shipsn 0 reads "无".
        /// </summary>
        [Fact]
        public void CaptainInfoShowsAnotherPlayersCaptainAndItsSkills()
        {
            using (InGame game = Fresh())
            {
                Settle(game);
                Answer(() => Proxies.menu.ShowCaptainInfo("10009", 21), 145);
                Assert.True(game.Until(() => Notices().Contains("融合材料不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/captainInfo(Clone)"));

                Proxies.menu.ShowCaptainInfo("10009", 21);
                Assert.True(game.Until(() => !string.IsNullOrEmpty(TextOf("uiCanvas/captainInfo(Clone)/nameTxt"))), "no captain panel");
                Assert.Equal(2, Count(game, "FETCH CaptainBrief"));
                Assert.Equal("<color=#00CCFF>安妮</color>", Txt("uiCanvas/captainInfo(Clone)/nameTxt").text);
                Assert.Equal("<color=#00CCFF>蓝色船长</color>", Txt("uiCanvas/captainInfo(Clone)/qualityTxt").text);
                Assert.Equal("<color=#D9D9D9>卡拉维尔</color>", Txt("uiCanvas/captainInfo(Clone)/shipTxt").text);
                Assert.Equal("8", Txt("uiCanvas/captainInfo(Clone)/lvTxt").text);
                Assert.Equal("120", Txt("uiCanvas/captainInfo(Clone)/txt0").text);
                Assert.Equal("30", Txt("uiCanvas/captainInfo(Clone)/txt1").text);
                // kungfulist [2, 1, 2]: the main tab starts at skill 1.
                Assert.Equal("skill_1", Sprite("uiCanvas/captainInfo(Clone)/icons/child0/face"));
                Assert.Equal("1阶", Txt("uiCanvas/captainInfo(Clone)/iconsTxt/child0").text);
                Assert.Equal("副船长技能", Txt("uiCanvas/captainInfo(Clone)/mainTabTxt/child0(Clone)").text);
                game.driver.Execute("click uiCanvas/captainInfo(Clone)/mainTab/child0(Clone)");
                game.driver.Frames(2);
                Assert.Equal("skill_2", Sprite("uiCanvas/captainInfo(Clone)/icons/child0/face"));

                // The panel draws on opening (OnLive): closed first, as from the rank list.
                game.driver.Execute("click uiCanvas/captainInfo(Clone)/bg/closeBtn");
                game.driver.Frames(2);
                Assert.False(Active("uiCanvas/captainInfo(Clone)"));
                messages.down.CaptainBrief own = new messages.down.CaptainBrief { shipsn = 0 };
                own.captainDetail = new messages.down.CaptainInfo { id = 1, name = "德雷克二世", quality = 1, capacity = 1, level = 2 };
                own.captainDetail.kungfulist.Add(1);
                Answer(() => Proxies.menu.ShowCaptainInfo("10009", 22), 0, own);
                Assert.True(game.Until(() => (TextOf("uiCanvas/captainInfo(Clone)/nameTxt") ?? "").Contains("德雷克二世")), "not redrawn");
                Assert.Equal("无", Txt("uiCanvas/captainInfo(Clone)/shipTxt").text);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The model asks the champion and each faction's page, keeps past days' pages and asks
        /// today's anew. (The panel itself does not build against this engine stand-in: a
        /// placeholder Button has no targetGraphic, which uihandler.PageUI reads.)
        /// </summary>
        [Fact]
        public void CampProfitModelKeepsPastDaysAndAsksTodayAnew()
        {
            using (InGame game = Fresh())
            {
                Settle(game);
                sea.module.campProfit.model.CampProfitModel pm = new sea.module.campProfit.model.CampProfitModel();
                messages.down.CampProfitChampion champion = null;
                List<messages.down.CampProfitWatch> pages = new List<messages.down.CampProfitWatch>();
                pm.championDone = d => champion = d;
                pm.watchDone = d => pages.Add(d);

                pm.CampProfitChampion();
                Assert.True(game.Until(() => champion != null), "no champion");
                Assert.Equal("海鸥", champion.rolename);
                Assert.Equal(2, champion.winCampid);

                // Today (replies/CampProfitWatch.json, day 0): asked again each time.
                pm.CampProfitWatch(1, 1, 0);
                Assert.True(game.Until(() => pages.Count == 1), "no page");
                Assert.Equal(2, pages[0].ranklist.Count);
                Assert.Equal("信天翁", pages[0].ranklist[1].name);
                pm.CampProfitWatch(1, 1, 0);
                Assert.True(game.Until(() => pages.Count == 2), "today not asked again");
                Assert.Equal(2, Count(game, "FETCH CampProfitWatch"));

                // Two days ago: asked once, then answered from the cache at once.
                messages.down.CampProfitWatch past = new messages.down.CampProfitWatch { campid = 2, day = 2, daycount = 7, pagenum = 1, pagecount = 1, profit = 5 };
                Answer(() => pm.CampProfitWatch(2, 1, 2), 0, past);
                Assert.True(game.Until(() => pages.Count == 3), "no past page");
                int fetched = Count(game, "FETCH CampProfitWatch");
                pm.CampProfitWatch(2, 1, 2);
                Assert.Equal(4, pages.Count);
                Assert.Same(pages[2], pages[3]);
                game.driver.Frames(5);
                Assert.Equal(fetched, Count(game, "FETCH CampProfitWatch"));

                // An error reply: the notice, no callback.
                Answer(() => pm.CampProfitChampion(), 40);
                champion = null;
                Assert.True(game.Until(() => Notices().Contains("该商品已达到购买上限")), "no error notice");
                Assert.Null(champion);
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
