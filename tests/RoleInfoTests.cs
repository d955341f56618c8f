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
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs roleinfo, campProfit, bao and bind: each screen opened the way the program
    /// opens it (main UI buttons, MenuProxy), against the server stand-in's reply files
    /// (stubs/GameServer/replies: SceneWatch, ShipBrief, CaptainBrief, CampProfitChampion,
    /// CampProfitWatch).
    /// </summary>
    [Collection("engine")]
    public class RoleInfoTests
    {
        private static Text Txt(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<Text>();
        }

        [Fact]
        public void RoleInfoShowsTheWatchedPlayerAndRobsIt()
        {
            using (InGame game = new InGame())
            {
                // An error reply: its notice, and no panel.
                game.Answer(() => Proxies.menu.ShowRoleInfo(7), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/roleinfo(Clone)"));

                // replies/SceneWatch.json: a player with two ships (the first with cargo) and two
                // treasures; this stand-in's placeholder art holds one slot of each list.
                Proxies.menu.ShowRoleInfo(7);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "海鸥"), "no role panel");
                // The server also had the request that the error answered.
                Assert.Equal(2, game.Count("FETCH SceneWatch"));
                Assert.Equal("战力:3200", Txt("uiCanvas/roleinfo(Clone)/info/powerTxt").text);
                Assert.Equal("ships_1", Sprite("uiCanvas/roleinfo(Clone)/icon/face"));
                Assert.Contains("卡拉维尔", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);
                Assert.Contains("等级:5", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);
                Assert.Equal("30", Txt("uiCanvas/roleinfo(Clone)/goodsTxtGroup/child0").text);
                Assert.Equal("goods_2", Sprite("uiCanvas/roleinfo(Clone)/goodsItems/child0/face"));
                Assert.Equal("2", Txt("uiCanvas/roleinfo(Clone)/treasureTxtGroup/child0").text);
                Assert.Equal("抢劫", Txt("uiCanvas/roleinfo(Clone)/btn/child0/txt").text);

                game.driver.Execute("click uiCanvas/roleinfo(Clone)/btn/child0");
                Assert.True(game.Until(() => game.Count("FETCH Rob ") == 1 && game.Handled("Rob")), "no rob request");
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
            using (InGame game = new InGame())
            {
                messages.down.SceneWatch watch = new messages.down.SceneWatch { id = 8, name = "信天翁", power = 10, treasureNum = 1 };
                watch.shiplist.Add(new messages.down.ShipDetail { id = 2, shipid = 12, level = 1 });
                game.Answer(() => Proxies.menu.ShowRoleInfo(8), 0, watch);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "信天翁"), "no role panel");
                Assert.True(Active("uiCanvas/roleinfo(Clone)/goodsItems/child0"));
                Assert.False(Active("uiCanvas/roleinfo(Clone)/goodsItems/child0/face"));
                Assert.True(Active("uiCanvas/roleinfo(Clone)/treasureItems/child0"));
                Assert.True(Active("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0"));
                Assert.Contains("克拉克", Txt("uiCanvas/roleinfo(Clone)/shipTxtGroup/child0").text);

                messages.down.SceneWatch none = new messages.down.SceneWatch { id = 9, name = "鲣鸟", power = 5, treasureNum = 0 };
                game.Answer(() => Proxies.menu.ShowRoleInfo(9), 0, none);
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
            using (InGame game = new InGame())
            {
                game.Answer(() => Proxies.menu.ShowCaptainInfo("10009", 21), 145);
                Assert.True(game.Until(() => InGame.Notices().Contains("融合材料不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/captainInfo(Clone)"));

                Proxies.menu.ShowCaptainInfo("10009", 21);
                Assert.True(game.Until(() => !string.IsNullOrEmpty(TextOf("uiCanvas/captainInfo(Clone)/nameTxt"))), "no captain panel");
                Assert.Equal(2, game.Count("FETCH CaptainBrief"));
                Assert.Equal("<color=#00CCFF>安妮</color>", Txt("uiCanvas/captainInfo(Clone)/nameTxt").text);
                Assert.Equal("<color=#00CCFF>蓝色船长</color>", Txt("uiCanvas/captainInfo(Clone)/qualityTxt").text);
                Assert.Equal("<color=#D9D9D9>卡拉维尔</color>", Txt("uiCanvas/captainInfo(Clone)/shipTxt").text);
                Assert.Equal("8", Txt("uiCanvas/captainInfo(Clone)/lvTxt").text);
                Assert.Equal("120", Txt("uiCanvas/captainInfo(Clone)/txt0").text);
                Assert.Equal("30", Txt("uiCanvas/captainInfo(Clone)/txt1").text);
                // kungfulist [2, 1, 2]: the main tab starts at skill 1.
                Assert.Equal("skill_1", Sprite("uiCanvas/captainInfo(Clone)/icons/child0/face"));
                Assert.Equal("1阶", Txt("uiCanvas/captainInfo(Clone)/iconsTxt/child0").text);
                Assert.Equal("副船长技能", Txt("uiCanvas/captainInfo(Clone)/mainTabTxt/child1").text);
                game.driver.Execute("click uiCanvas/captainInfo(Clone)/mainTab/child1");
                game.driver.Frames(2);
                Assert.Equal("skill_2", Sprite("uiCanvas/captainInfo(Clone)/icons/child0/face"));

                // The panel draws on opening (OnLive): closed first, as from the rank list.
                game.driver.Execute("click uiCanvas/captainInfo(Clone)/bg/closeBtn");
                game.driver.Frames(2);
                Assert.False(Active("uiCanvas/captainInfo(Clone)"));
                messages.down.CaptainBrief own = new messages.down.CaptainBrief { shipsn = 0 };
                own.captainDetail = new messages.down.CaptainInfo { id = 1, name = "德雷克二世", quality = 1, capacity = 1, level = 2 };
                own.captainDetail.kungfulist.Add(1);
                game.Answer(() => Proxies.menu.ShowCaptainInfo("10009", 22), 0, own);
                Assert.True(game.Until(() => (TextOf("uiCanvas/captainInfo(Clone)/nameTxt") ?? "").Contains("德雷克二世")), "not redrawn");
                Assert.Equal("无", Txt("uiCanvas/captainInfo(Clone)/shipTxt").text);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The model asks the champion and each faction's page, keeps past days' pages and asks
        /// today's anew. (The panel itself opens from the main UI: tests/ArmyTests.cs.)
        /// </summary>
        [Fact]
        public void CampProfitModelKeepsPastDaysAndAsksTodayAnew()
        {
            using (InGame game = new InGame())
            {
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
                Assert.Equal(2, game.Count("FETCH CampProfitWatch"));

                // Two days ago: asked once, then answered from the cache at once.
                messages.down.CampProfitWatch past = new messages.down.CampProfitWatch { campid = 2, day = 2, daycount = 7, pagenum = 1, pagecount = 1, profit = 5 };
                game.Answer(() => pm.CampProfitWatch(2, 1, 2), 0, past);
                Assert.True(game.Until(() => pages.Count == 3), "no past page");
                int fetched = game.Count("FETCH CampProfitWatch");
                pm.CampProfitWatch(2, 1, 2);
                Assert.Equal(4, pages.Count);
                Assert.Same(pages[2], pages[3]);
                game.driver.Frames(5);
                Assert.Equal(fetched, game.Count("FETCH CampProfitWatch"));

                // An error reply: the notice, no callback.
                game.Answer(() => pm.CampProfitChampion(), 40);
                champion = null;
                Assert.True(game.Until(() => InGame.Notices().Contains("该商品已达到购买上限")), "no error notice");
                Assert.Null(champion);
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
