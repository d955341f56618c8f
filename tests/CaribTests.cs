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
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// The Caribbean: its loading scene and entry, its queue, palace, siege, titles,
    /// capacity, daily pages and ranking, opened from the Caribbean main UI's buttons.
    /// </summary>
    [Collection("engine")]
    public class CaribTests
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        private const string Top = "uiCanvas/mainui/caribTop(Clone)/";
        private const string Bottom = "uiCanvas/mainui/caribBottom(Clone)/btns";

        /// <summary>A panel's (or view's) own field.</summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, F).GetValue(o);
        }

        private static T Panel<T>(string path) where T : Component
        {
            GameObject go = GameObject.Find(path);
            Assert.True(go != null, "no " + path);
            return go.GetComponent<T>();
        }

        /// <summary>
        /// caribloading: the city's 出港 into the Caribbean's sea loads the CaribLoading scene,
        /// which asks PlayYuanyang once the server has said ArriveYuanyang, keeps the reply in
        /// CaribProxy and goes on to the sea, where the main UI turns to the Caribbean's bars.
        /// </summary>
        [Fact]
        public void LoadingEntersTheCaribbean()
        {
            using (InGame game = new InGame())
            {
                game.server.Push("ArriveYuanyang");
                Assert.True(game.Until(() => Proxies.carib.isServerOk), "no ArriveYuanyang");
                game.LeaveForCaribbean();
                Assert.True(game.Until(() => Engine.ActiveScene == "CaribLoading" && GameObject.Find("uiCanvas/CaribLoading(Clone)/txt") != null), "no loading");
                Assert.StartsWith("正在进入加勒比海域", Txt("uiCanvas/CaribLoading(Clone)/txt"));
                Assert.True(game.Until(() => Engine.ActiveScene == "Map" && GameObject.Find(Top + "rankBtn") != null), "not in the Caribbean");
                Assert.Equal(1, game.Count("FETCH PlayYuanyang"));
                Assert.Equal(2, Proxies.carib.data.helperlist.Count);
                Assert.Equal(1, Proxies.carib.GetCityStatus(21));
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/CaribLoading(Clone)") == null), "loading screen left");
                Assert.Equal("现位于:加勒比", Txt("uiCanvas/mainui/info/zoneTxt"));
            }
        }

        /// <summary>
        /// The loading scene's rules: it asks nothing before the server's ArriveYuanyang, however
        /// long it runs; an error reply to PlayYuanyang shows the error and stays on the loading
        /// screen, without the Caribbean's data.
        /// </summary>
        [Fact]
        public void LoadingWaitsForTheServerAndStaysOnAnError()
        {
            using (InGame game = new InGame())
            {
                game.LeaveForCaribbean();
                Assert.True(game.Until(() => Engine.ActiveScene == "CaribLoading"), "no loading");
                game.driver.Frames(150);
                Assert.EndsWith("100%", Txt("uiCanvas/CaribLoading(Clone)/txt"));
                Assert.Equal(0, game.Count("FETCH PlayYuanyang"));

                game.Push("ArriveYuanyang", new messages.down.ArriveYuanyang { campid = 3 });
                game.Answer(() => game.Until(() => Proxies.carib.isServerOk && game.Count("FETCH PlayYuanyang") > 0), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(60);
                Assert.Equal("CaribLoading", Engine.ActiveScene);
                Assert.Null(Proxies.carib.data);
                Assert.Null(GameObject.Find(Top + "rankBtn"));
            }
        }

        /// <summary>
        /// carib: the queue (the bottom bar's 队列) shows the two teams of PlayYuanyang.json; moving
        /// the first down sends the padded order and the reply's order is shown. An error reply
        /// leaves the order as it was.
        /// </summary>
        [Fact]
        public void QueueMovesATeamDown()
        {
            const string Q = "uiCanvas/queue(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Bottom + "V/content/queueBtn");
                Assert.True(game.Until(() => GameObject.Find(Q + "txtListG/child0/nameTxt") != null && Txt(Q + "txtListG/child0/nameTxt").Contains("莫根")), "no queue");
                Assert.Contains("基德", Txt(Q + "txtListG/child0(Clone)/nameTxt"));
                carib.caribqueue.model.CaribQueueModel pm = Field<carib.caribqueue.model.CaribQueueModel>(Panel<carib.caribqueue.CaribQueue>("uiCanvas/queue(Clone)"), "pm");

                game.Answer(() => game.driver.Execute("click " + Q + "btnListG/child0/downBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(new[] { 1, 2 }, Proxies.carib.data.masterList2.ToArray());

                game.driver.Execute("click " + Q + "btnListG/child0/downBtn");
                Assert.True(game.Until(() => Proxies.carib.data.masterList2.First() == 2), "not reordered");
                Assert.Equal(2, game.Count("FETCH ReplaceArmy"));
                Assert.Contains("基德", Txt(Q + "txtListG/child0/nameTxt"));
                Assert.Contains("莫根", Txt(Q + "txtListG/child0(Clone)/nameTxt"));
            }
        }

        /// <summary>
        /// carib: the palace (the top bar's 总督府) pages through the true legends (upcapacity.json
        /// rows 3 and 4), the first with its first holder, the second with none; its player tab
        /// shows the reply's player, and an error reply or a reply without pages keeps the tab
        /// with a notice.
        /// </summary>
        [Fact]
        public void PalacePagesLegendsAndPlayers()
        {
            const string P = "uiCanvas/palace(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Top + "palaceBtn");
                Assert.True(game.Until(() => GameObject.Find(P + "titleTxt") != null && Txt(P + "titleTxt") == "真·传说莫根"), "no palace");
                Assert.Contains("莫根", Txt(P + "nameTxt"));
                Assert.EndsWith("首位获得", Txt(P + "timeTxt"));
                Assert.Equal("1/2", Txt(P + "pageTxt"));
                game.driver.Execute("click " + P + "page/nextBtn");
                Assert.Equal("真·传说基德", Txt(P + "titleTxt"));
                Assert.Equal("还未有玩家获得", Txt(P + "nameTxt"));
                Assert.Equal("", Txt(P + "timeTxt"));
                game.driver.Execute("click " + P + "page/nextBtn");
                Assert.Equal("真·传说莫根", Txt(P + "titleTxt"));

                game.Answer(() => game.driver.Execute("click " + P + "roleBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("真·传说莫根", Txt(P + "titleTxt"));
                game.Answer(() => game.driver.Execute("click " + P + "roleBtn"), 0, new messages.down.PalacePlayer());
                Assert.True(game.Until(() => InGame.Notices().Contains("目前没有玩家进入殿堂")), "no notice");
                Assert.Equal("真·传说莫根", Txt(P + "titleTxt"));

                game.driver.Execute("click " + P + "roleBtn");
                Assert.True(game.Until(() => Txt(P + "titleTxt") == "莫根"), "no player page");
                Assert.Equal("男爵", Txt(P + "nameTxt"));
                Assert.Equal("1/2", Txt(P + "pageTxt"));
                Assert.Equal(3, game.Count("FETCH PalacePlayer"));
            }
        }

        /// <summary>
        /// carib: the server's SiegeEnd notice (SiegeEnd.json) of a city not yet opened opens its
        /// siege (SiegeUI.json: the first live pirate shown, the ranking's first page of six rows,
        /// then the second); the pirate's fleet opens the siege queue; attacking sends Siege and
        /// takes its money. A notice of an opened city opens no siege.
        /// </summary>
        [Fact]
        public void SiegeOpensOnTheNoticeAndAttacks()
        {
            const string S = "uiCanvas/siege(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.Push("SiegeEnd", new messages.down.SiegeEnd { cityid = 22, isOpened = true });
                game.driver.Frames(30);
                Assert.Null(GameObject.Find(S + "nameTxt1"));
                Assert.Equal(0, game.Count("FETCH SiegeUI"));

                game.server.Push("SiegeEnd");
                Assert.True(game.Until(() => GameObject.Find(S + "nameTxt1") != null && Txt(S + "nameTxt1") == "黑帆海盗"), "no siege");
                Assert.Equal(1, game.Count("FETCH SiegeUI"));
                Assert.Equal("已有3人胜利", Txt(S + "winNumTxt"));
                Assert.Equal("10%", Txt(S + "pNumTxt"));
                Assert.Equal("1", Txt(S + "rankItems/child0/child0"));
                Assert.Contains("莫根", Txt(S + "rankItems/child0/child1"));
                Assert.Equal("2/2", Txt(S + "rankItems/child0/child2"));
                Assert.Contains("基德", Txt(S + "rankItems/child1/child1"));
                Assert.Equal("1/2", Txt(S + "rankItems/child1/child2"));
                Assert.Equal("1/2", Txt(S + "pageTxt"));
                game.driver.Execute("click " + S + "page/nextBtn");
                Assert.Equal("2/2", Txt(S + "pageTxt"));
                Assert.Contains("蒂奇", Txt(S + "rankItems/child0/child1"));
                Assert.Null(GameObject.Find(S + "rankItems/child1/child1"));

                // The pirate's fleet (SiegeWatch.json), asked once: the second look is the kept reply.
                const string Q = "uiCanvas/siegeQueue(Clone)/txtListG/";
                game.driver.Execute("click " + S + "helpBtn");
                Assert.True(game.Until(() => GameObject.Find(Q + "child0/nameTxt") != null && Txt(Q + "child0/nameTxt").Contains("红帆海盗")), "no fleet");
                Assert.Contains("黑帆海盗", Txt(Q + "child0(Clone)/nameTxt"));
                game.driver.Execute("click uiCanvas/siegeQueue(Clone)/bg/closeBtn");
                game.driver.Execute("click " + S + "helpBtn");
                Assert.True(game.Until(() => GameObject.Find(Q + "child0/nameTxt") != null), "no fleet again");
                Assert.Equal(1, game.Count("FETCH SiegeWatch"));
                game.driver.Execute("click uiCanvas/siegeQueue(Clone)/bg/closeBtn");

                game.Answer(() => game.driver.Execute("click " + S + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(10000, Proxies.player.vo.money);
                game.driver.Execute("click " + S + "btn");
                Assert.True(game.Until(() => Proxies.player.vo.money == 9920), "no attack");
                Assert.Equal(2, game.Count("FETCH Siege "));
            }
        }

        /// <summary>
        /// carib: on the siege of a city whose pirates are all killed (SiegeUI answered so), the
        /// attack and fleet buttons send nothing and throw nothing.
        /// </summary>
        [Fact]
        public void SiegeOfKilledPiratesAttacksNone()
        {
            const string S = "uiCanvas/siege(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                messages.down.SiegeUI killed = new messages.down.SiegeUI { powerPercent = 5 };
                killed.piratelist.Add(new messages.down.SiegeUI.Pirate { id = 1, fooId = 11, shipresid = 1, isKilled = true });
                game.Answer(() => { game.Push("SiegeEnd", new messages.down.SiegeEnd { cityid = 21 }); game.Until(() => !game.Handled("SiegeUI")); }, 0, killed);
                Assert.True(game.Until(() => TextOf(S + "pNumTxt") == "5%"), "no siege");
                Assert.Empty(Sent(() => { game.driver.Click(S + "btn"); game.driver.Click(S + "helpBtn"); }));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// caribrank: the ranking (the top bar's 排名) shows the power ranking's two players, the
        /// rows past them empty, and the player's own place; an error reply to the wealth tab
        /// keeps the rows; the next tab asks again.
        /// </summary>
        [Fact]
        public void RankShowsTheRanking()
        {
            const string R = "uiCanvas/caribRank(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Top + "rankBtn");
                Assert.True(game.Until(() => GameObject.Find(R + "myTxt") != null && Txt(R + "myTxt") == "我的排名:5"), "no ranking");
                Assert.Contains("莫根", Txt(R + "nameG/child0"));
                Assert.Contains("基德", Txt(R + "nameG/child1"));
                Assert.Equal("无", Txt(R + "nameG/child2"));
                caribrank.model.CaribRankModel pm = Field<caribrank.model.CaribRankModel>(Panel<caribrank.CaribRank>("uiCanvas/caribRank(Clone)"), "pm");
                Assert.Equal(2, pm.data.ranklist.Count);
                game.Answer(() => game.driver.Execute("click " + R + "mainTab/child1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Contains("莫根", Txt(R + "nameG/child0"));
                game.driver.Execute("click " + R + "mainTab/child2");
                Assert.True(game.Until(() => game.Count("FETCH RankListYY") == 3 && game.Handled("RankListYY")), "no third ask");
                Assert.Equal("银币", Txt(R + "t2"));
            }
        }

        /// <summary>
        /// caribTitle: the titles (the bottom bar's 称号) open on the title after the player's own
        /// with its tasks (title_task.json); 升阶 raises the player to it and the screen goes on to
        /// the next. An error reply leaves the title. The progress button lists the reply's ranks,
        /// a page of six rows at a time.
        /// </summary>
        [Fact]
        public void TitleRisesToTheNext()
        {
            const string T = "caribTitle(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Bottom + "H/content/titleBtn");
                Assert.True(game.Until(() => GameObject.Find(T + "numTxt") != null && Txt(T + "numTxt") == "已有2人获得此爵位"), "no title");
                Assert.Equal("勋爵之位", Txt(T + "introTxt"));
                Assert.Contains("莫根", Txt(T + "nameTxt"));
                Assert.Equal("1/5", Txt(T + "page/txt"));
                Assert.Equal("在皇家港交易5次", Txt(T + "taskTxtG/child0/renwuTxt"));
                Assert.Equal("1/5", Txt(T + "taskTxtG/child0/txt"));
                Assert.Equal("天梯挑战3次", Txt(T + "taskTxtG/child1/renwuTxt"));
                Assert.Null(GameObject.Find(T + "taskTxtG/child1/txt"));
                // Eight ranks over the list's six rows: page 2 holds the last two.
                List<messages.down.TitleUI.RankInfo> ranks = Field<caribTitle.model.CaribTitleModel>(Panel<caribTitle.CaribTitle>("caribTitle(Clone)"), "pm").data.ranklist;
                for (int i = 3; i <= 8; i++)
                {
                    ranks.Add(new messages.down.TitleUI.RankInfo { rank = i, rolename = "水手" + i, server = "1", plat = "", num = 0, max = 2 });
                }
                game.driver.Execute("click " + T + "progressBtn");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/caribTitleProgress(Clone)/items/child0/progressTxt") != null), "no progress");
                Assert.Equal("2/2", Txt("uiCanvas/caribTitleProgress(Clone)/items/child0/progressTxt"));
                Assert.Equal("1/2", Txt("uiCanvas/caribTitleProgress(Clone)/items/child1/progressTxt"));
                Assert.Equal("未获得", Txt("uiCanvas/caribTitleProgress(Clone)/items/child1/stateTxt"));
                Assert.Equal("1/2", Txt("uiCanvas/caribTitleProgress(Clone)/pageTxt"));
                game.driver.Execute("click uiCanvas/caribTitleProgress(Clone)/page/nextBtn");
                Assert.Equal("2/2", Txt("uiCanvas/caribTitleProgress(Clone)/pageTxt"));
                Assert.Equal("7", Txt("uiCanvas/caribTitleProgress(Clone)/items/child0/rankTxt"));
                Assert.Equal("8", Txt("uiCanvas/caribTitleProgress(Clone)/items/child1/rankTxt"));
                Assert.False(Active("uiCanvas/caribTitleProgress(Clone)/items/child2"));
                game.driver.Execute("click uiCanvas/caribTitleProgress(Clone)/page/prevBtn");
                Assert.Equal("1", Txt("uiCanvas/caribTitleProgress(Clone)/items/child0/rankTxt"));
                framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);

                game.Answer(() => game.driver.Execute("click " + T + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(0, Proxies.player.vo.titleId);

                game.driver.Execute("click " + T + "btn");
                Assert.True(game.Until(() => Proxies.player.vo.titleId == 1), "no rise");
                Assert.True(game.Until(() => Txt(T + "introTxt") == "男爵之位"), "not on the next title");
                Assert.Equal(9000, Proxies.player.vo.money);
            }
        }

        /// <summary>
        /// caribcapacity: the capacity screen (the bottom bar's 扩容) shows the master panel for a
        /// master captain and the rise for 安妮; a rise adds the reply's first-holder record; the
        /// true legend's progress ranking lists the reply's players.
        /// </summary>
        [Fact]
        public void CapacityRisesACaptain()
        {
            const string C = "uiCanvas/caribcapacity(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Bottom + "H/content/upcapacityBtn");
                Assert.True(game.Until(() => GameObject.Find(C + "master/nameTxt") != null), "no capacity screen");
                Assert.Equal("升为勋爵", Txt(C + "introTxt"));
                game.driver.Execute("click " + C + "captain/view/content/bgGroup/bg(Clone)");
                Assert.Null(GameObject.Find(C + "master/nameTxt"));
                Assert.StartsWith("需要先升为", Txt(C + "capacityTipsTxt"));
                Assert.Contains("真·传说安妮", Txt(C + "legendTrueIntro/nameTxt"));
                Assert.StartsWith("已有3人获得", Txt(C + "legendTrueIntro/tipsTxt"));

                // 安妮 at quality 5, not yet risen, with two first holders of the rise to legend
                // (upcapacity_more 1): 2 books and 2 more; the player's 3 fall short by one, which 补满 buys.
                Proxies.captain.GetCaptain(2).quality = 5;
                Proxies.captain.GetCaptain(2).capacity = 0;
                messages.down.UpCapacityInfo holders = new messages.down.UpCapacityInfo { upId = 1, num = 2 };
                Proxies.carib.data.upCapacitylist.Add(holders);
                game.driver.Execute("click " + C + "captain/view/content/bgGroup/bg");
                game.driver.Execute("click " + C + "captain/view/content/bgGroup/bg(Clone)");
                Assert.Equal("<color=#FF0000>3/4</color>", Txt(C + "capacity/numTxt"));
                game.driver.Execute("click " + C + "capacity/fillBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") != null), "no top-up offered");
                messages.up.BuyDirect buy = Up<messages.up.BuyDirect>(Sent(() => game.driver.Click("uiCanvas/MoneyAlert(Clone)/btn0")));
                Assert.Equal(1, buy.itemlist[0].num);
                Proxies.carib.data.upCapacitylist.Remove(holders);

                caribcapacity.Caribcapacity panel = Panel<caribcapacity.Caribcapacity>("uiCanvas/caribcapacity(Clone)");
                MethodInfo up = typeof(caribcapacity.Caribcapacity).GetMethod("UpCapacity", F);
                game.Answer(() => up.Invoke(panel, null), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(2, Proxies.carib.data.upCapacitylist.Count);
                up.Invoke(panel, null);
                Assert.True(game.Until(() => Proxies.captain.GetCaptain(2).capacity == 3), "no rise");
                Assert.Equal(3, Proxies.carib.data.upCapacitylist.Count);
                Assert.True(game.Until(() => GameObject.Find(C + "capacity/itemTxt") != null), "rise not shown");
                Assert.Contains("船长经验书", Txt(C + "capacity/itemTxt"));
                // To true legend: 3 books and 3 more for 莫根's three (PlayYuanyang.json); the rise
                // spent two of the player's 3, so 5 are short.
                Assert.Equal("<color=#FF0000>1/6</color>", Txt(C + "capacity/numTxt"));

                game.driver.Execute("click " + C + "legendTrueIntro/helpBtn");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/caribcapacityRank(Clone)/items/child0/child2") != null && Txt("uiCanvas/caribcapacityRank(Clone)/items/child0/child2") == "80%"), "no progress ranking");
                Assert.Equal(1, game.Count("FETCH UpCapacityProgress"));
                Assert.Contains("莫根", Txt("uiCanvas/caribcapacityRank(Clone)/items/child0/child1"));
                Assert.Equal("80%", Txt("uiCanvas/caribcapacityRank(Clone)/items/child0/child2"));
                Assert.Contains("基德", Txt("uiCanvas/caribcapacityRank(Clone)/items/child1/child1"));
                Assert.Equal("20%", Txt("uiCanvas/caribcapacityRank(Clone)/items/child1/child2"));
            }
        }

        /// <summary>
        /// caribdaily: the daily (the top bar's 日常) opens on the news with the reply's first
        /// headline; each tab asks its page and shows it; an error reply keeps the page shown.
        /// </summary>
        [Fact]
        public void DailyShowsItsPages()
        {
            const string D = "uiCanvas/caribdaily(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Top + "dailyBtn");
                Assert.True(game.Until(() => GameObject.Find(D + "news/titleTxt") != null), "no news");
                Assert.Equal("荣耀的时刻！2-基德晋升为男爵！", Txt(D + "news/titleTxt"));
                Transform tabs = GameObject.Find(D + "tab").transform;
                tabs.GetChild(1).GetComponent<Button>().onClick.Invoke();
                Assert.True(game.Until(() => GameObject.Find(D + "goods/citys/child1") != null), "no goods");
                Assert.Null(GameObject.Find(D + "news"));
                Assert.Equal("朗姆酒", Txt(D + "goods/citys/child1"));
                Assert.Equal("蔗糖", Txt(D + "goods/citys/child1(Clone)"));
                tabs.GetChild(2).GetComponent<Button>().onClick.Invoke();
                Assert.True(game.Until(() => GameObject.Find(D + "trade/cityTxt") != null), "no trade");
                Assert.Equal("皇家港", Txt(D + "trade/cityTxt"));
                Assert.Equal("1/2", Txt(D + "trade/page/txt"));
                Assert.Equal("900", Txt(D + "trade/items/child0/child2"));
                Assert.Equal("500", Txt(D + "trade/items/child1/child2"));
                game.Answer(() => tabs.GetChild(3).GetComponent<Button>().onClick.Invoke(), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("皇家港", Txt(D + "trade/cityTxt"));
                Assert.Null(GameObject.Find(D + "compete"));
                tabs.GetChild(4).GetComponent<Button>().onClick.Invoke();
                Assert.True(game.Until(() => GameObject.Find(D + "report/txt") != null), "no report");
                Assert.Contains("基德击败了你", Txt(D + "report/txt"));
                tabs.GetChild(3).GetComponent<Button>().onClick.Invoke();
                Assert.True(game.Until(() => GameObject.Find(D + "compete/introTxt") != null), "no compete");
                Assert.Equal("第1场  1-莫根 战胜 2-基德", Txt(D + "compete/introTxt").Trim());

                // An empty news reply hides the pages and tells so.
                game.Answer(() => tabs.GetChild(0).GetComponent<Button>().onClick.Invoke(), 0, new messages.down.YuanyangDailyNews());
                Assert.True(game.Until(() => InGame.Notices().Contains("目前没有加勒比消息")), "no notice");
                Assert.Null(GameObject.Find(D + "compete"));

                // A caller's tab: the Caribbean task's goods link opens on 实时需求.
                framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);
                Proxies.menu.ShowCaribDaily(1);
                Assert.True(game.Until(() => game.Count("FETCH YuanyangDailyGoods") == 2 && game.Handled("YuanyangDailyGoods")), "not opened on the goods");
            }
        }
    }
}
