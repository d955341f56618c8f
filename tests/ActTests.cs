using System;
using System.Collections.Generic;
using System.Linq;
using managers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs act and ani: the activity menu opened from the main UI's actBtn, the
    /// limited-time panel (act.Act) with the events of stubs/GameServer/replies/TimedActUI.json
    /// and the weekly panel with those of data/activity.json (states in PlayGame.json), each
    /// tab's watch and claim (the replies Timed*Watch/Award and ActBossWatch), the server's state
    /// notices, and the award animations that a claim plays.
    /// </summary>
    [Collection("engine")]
    public class ActTests
    {
        private const string Menu = "uiCanvas/actMenu(Clone)/";
        private const string Act = "uiCanvas/actWeek(Clone)/";
        private const string Body = Act + "body/view/content/";

        /// <summary>A touch on the i-th child of the object at path (clones share one name).</summary>
        private static void ClickChild(string path, int i)
        {
            Tap(GameObject.Find(path).transform.GetChild(i));
        }

        /// <summary>The collect event's list as the panel's model keeps it.</summary>
        private static messages.down.TimedCollectionWatch Collected()
        {
            const System.Reflection.BindingFlags F = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            object pm = typeof(act.Act).GetField("pm", F).GetValue(GameObject.Find("uiCanvas/actWeek(Clone)").GetComponent<act.Act>());
            return ((Dictionary<int, messages.down.TimedCollectionWatch>)typeof(act.model.ActModel).GetField("collectionList", F).GetValue(pm))[8];
        }

        /// <summary>The main UI's activity button, then the menu's limited-time button.</summary>
        private static void OpenLimit(InGame game)
        {
            game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/actBtn");
            Assert.True(game.Until(() => Active(Menu + "btn1")), "no activity menu");
            game.driver.Execute("click " + Menu + "btn1");
            Assert.True(game.Until(() => Active(Body + "nameTxt") && Txt(Body + "nameTxt") != ""), "no limited-time panel");
        }

        /// <summary>
        /// The panel's list (sorted by order, the coming event marked), the tab it opens on (the
        /// last running one), the seven-day login tab and its claim: an error reply keeps the
        /// claim, a good one marks the day claimed and floats the money gained.
        /// </summary>
        [Fact]
        public void LimitedActivitiesOpenFromTheMainUIAndClaimTheLoginAward()
        {
            using (InGame game = new InGame())
            {
                OpenLimit(game);
                Assert.Equal("限时活动", Txt(Act + "titleTxt"));
                Transform names = GameObject.Find(Act + "tabs/view/content/tabTxt").transform;
                Assert.Equal(11, names.childCount);
                Assert.Equal("七日登录", names.GetChild(0).GetComponent<Text>().text);
                Assert.Equal("充值返利", names.GetChild(1).GetComponent<Text>().text);
                Assert.Equal("消费返利", names.GetChild(2).GetComponent<Text>().text);
                Assert.StartsWith("壕礼连抽" + Environment.NewLine, names.GetChild(3).GetComponent<Text>().text);
                Assert.Contains("(即将开始)", names.GetChild(3).GetComponent<Text>().text);
                Assert.Equal("每日充值", names.GetChild(4).GetComponent<Text>().text);
                Assert.Equal("充值排行", names.GetChild(5).GetComponent<Text>().text);
                Assert.Equal("收集壕礼", names.GetChild(6).GetComponent<Text>().text);
                Assert.Equal("鸳鸯宝盒", names.GetChild(7).GetComponent<Text>().text);
                Assert.Equal("全民Boss", names.GetChild(8).GetComponent<Text>().text);
                Assert.Equal("限时商店", names.GetChild(9).GetComponent<Text>().text);
                Assert.StartsWith("限时副本" + Environment.NewLine, names.GetChild(10).GetComponent<Text>().text);
                // Opens on the last running event, the shop: its goods from the reply.
                Assert.True(game.Until(() => Active(Body + "mall")), "no shop tab");
                Assert.Equal("限时商店", Txt(Body + "nameTxt"));
                Assert.Equal("正在进行", Txt(Body + "stateTxt"));
                Assert.Equal("items_1001", Sprite(Body + "mall/iconGroup/child0/face"));

                game.driver.Execute("click " + Act + "tabs/view/content/tab/child0");
                Assert.True(game.Until(() => Active(Body + "award")), "no login tab");
                Assert.False(Active(Body + "mall"));
                Assert.Equal("七日登录", Txt(Body + "nameTxt"));
                Assert.Equal("第1天", Txt(Body + "award/txtG/child0/titleTxt"));
                Assert.Equal("500", Txt(Body + "award/txtG/child0/iconTxt/child0"));
                Assert.Equal("第2天", Txt(Body + "award/txtG/child0(Clone)/titleTxt"));
                Assert.Equal("1000", Txt(Body + "award/txtG/child0(Clone)/iconTxt/child0"));
                // Day 1 can be claimed, day 2 not yet.
                Assert.True(Active(Body + "award/btnGroup/child0"));
                Assert.False(Active(Body + "award/btnGroup/child0(Clone)"));

                game.Answer(() => game.driver.Execute("click " + Body + "award/btnGroup/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(Body + "award/btnGroup/child0"));
                Assert.Equal(10000, Proxies.player.vo.money);

                game.driver.Execute("click " + Body + "award/btnGroup/child0");
                Assert.True(game.Until(() => Active(Body + "award/txtG/child0/awardTxt")), "not claimed");
                Assert.Equal(2, game.Count("FETCH TimedLoginAward"));
                Assert.Equal("(已领取)", Txt(Body + "award/txtG/child0/awardTxt"));
                Assert.False(Active(Body + "award/btnGroup/child0"));
                Assert.Equal(10500, Proxies.player.vo.money);
                Assert.Equal(0, Proxies.player.vo.timedLoginStatus);
                Assert.Contains(InGame.Notices(), n => n.Contains("获得500银币"));
            }
        }

        /// <summary>
        /// Job ani: the award animations that a claim's reply plays through Proxies.ani.ShowAward
        /// (PropAni, FeiAni): gains float one line at a time, in the code's order and colours, and
        /// a gained item's face flies to the depot button and goes; losses only reach the chat.
        /// </summary>
        [Fact]
        public void AwardAnimationsFloatGainsAndFlyItems()
        {
            using (InGame game = new InGame())
            {
                List<string> chat = new List<string>();
                Proxies.notice.AddEventListener(managers.events.NoticeEvent.CHAT_NOTICE, e => chat.Add(((managers.events.NoticeEvent)e).notice));
                OpenLimit(game);
                game.driver.Execute("click " + Act + "tabs/view/content/tab/child0");
                Assert.True(game.Until(() => Active(Body + "award/btnGroup/child0")), "no login tab");

                messages.down.TimedLoginAward reply = new messages.down.TimedLoginAward();
                reply.money = 9800;
                reply.feiqian = 5;
                reply.roleLevel = 1;
                reply.snum = 102;
                reply.fbnum = 5;
                reply.updateItem.Add(new messages.down.UpdateItem { stockId = 30, itemsn = 2001, count = 1 });
                reply.updateItem.Add(new messages.down.UpdateItem { stockId = 1, itemsn = 1001, count = 0 });
                game.Answer(() => game.driver.Execute("click " + Body + "award/btnGroup/child0"), 0, reply);
                // The gained item's face (one: nothing flies for the lost one).
                Transform ani = framework.Core.aniCanvas.transform;
                Assert.True(game.Until(() => Enumerable.Range(0, ani.childCount).Any(i => ani.GetChild(i).name == "face")), "no flying item");
                List<Transform> faces = Enumerable.Range(0, ani.childCount).Select(i => ani.GetChild(i)).Where(t => t.name == "face").ToList();
                Assert.Single(faces);
                Assert.Equal("items_2001", faces[0].GetComponent<Image>().sprite.name.Replace("(Clone)", ""));
                Assert.True(game.Until(() => InGame.Notices().Any(n => n.Contains("铁炮"))), "no item line");
                List<string> lines = InGame.Notices().Where(n => n.Contains("获得")).ToList();
                Assert.Equal(3, lines.Count);
                Assert.Equal("<color=#FFEB64FF>获得5金币</color>", lines[0]);
                Assert.Equal("获得贸易许可证×2", lines[1]);
                Assert.Contains("铁炮", lines[2]);
                Assert.EndsWith("×1", lines[2]);
                Assert.DoesNotContain(InGame.Notices(), n => n.Contains("失去"));
                Assert.Contains("失去200银币", chat);
                Assert.Contains(chat, c => c.StartsWith("失去") && c.Contains("船长经验书") && c.EndsWith("×3"));
                Assert.Contains(chat, c => c.StartsWith("获得") && c.Contains("铁炮"));

                Assert.True(game.Until(() => !Enumerable.Range(0, ani.childCount).Any(i => ani.GetChild(i).name == "face")), "the item did not land");
                // The lines float away after their 3 s.
                Assert.True(game.Until(() => !InGame.Notices().Any(n => n.Contains("获得"))), "lines stay");
                Assert.Equal(9800, Proxies.player.vo.money);
                Assert.Equal(102, Proxies.player.vo.snum);
            }
        }

        /// <summary>
        /// The two rebate tabs share one sub-panel: the top-up rebate can be claimed (its red dot
        /// from the hint goes with the claim), the spending rebate only shows what comes back by
        /// mail. An error reply to the claim keeps it.
        /// </summary>
        [Fact]
        public void RebateTabsClaimTheTopUpRebateAndShowTheSpendingOne()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.hint.topupRebate = true;
                OpenLimit(game);
                Assert.True(Active(Act + "tabs/view/content/points/child1"), "no red dot on the rebate tab");
                game.driver.Execute("click " + Act + "tabs/view/content/tab/child1");
                Assert.True(game.Until(() => Active(Body + "rebate")), "no rebate tab");
                Assert.Equal("已充值", Txt(Body + "rebate/t0"));
                Assert.Equal("200", Txt(Body + "rebate/mTxt0"));
                Assert.Equal("20", Txt(Body + "rebate/mTxt1"));
                Assert.Contains("10%", Txt(Body + "rebate/titleTxt"));
                Assert.True(Active(Body + "rebate/btn"));

                game.Answer(() => game.driver.Execute("click " + Body + "rebate/btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Proxies.player.hint.topupRebate);
                Assert.Equal("20", Txt(Body + "rebate/mTxt1"));

                game.driver.Execute("click " + Body + "rebate/btn");
                Assert.True(game.Until(() => Txt(Body + "rebate/mTxt1") == "0"), "not claimed");
                Assert.Equal("0", Txt(Body + "rebate/mTxt0"));
                Assert.False(Active(Body + "rebate/btn"));
                Assert.False(Proxies.player.hint.topupRebate);
                Assert.False(Active(Act + "tabs/view/content/points/child1"));
                Assert.Equal(10020, Proxies.player.vo.money);
                Assert.Contains(InGame.Notices(), n => n.Contains("获得20银币"));

                // The spending rebate (type 25): the same watch, nothing to claim.
                ClickChild(Act + "tabs/view/content/tab", 2);
                Assert.True(game.Until(() => Active(Body + "rebate") && Txt(Body + "rebate/t0") == "今日花费"), "no spending rebate tab");
                Assert.Equal("消费返利", Txt(Body + "nameTxt"));
                Assert.Equal("明日可返", Txt(Body + "rebate/t1"));
                Assert.Contains("次日通过邮件返还", Txt(Body + "rebate/titleTxt"));
                Assert.Equal("20", Txt(Body + "rebate/mTxt1"));
                Assert.False(Active(Body + "rebate/btn"));
            }
        }

        /// <summary>
        /// The weekly panel (the menu's first button) on today's tab with the two events of
        /// stubs/GameServer/data/activity.json (set to today here: a day without events leaves
        /// the panel nothing to select): the running boss with its bounty and damage ranking (six
        /// rows a page on the placeholder art; an error reply shows no boss) and the coming
        /// hot-goods event with the goods and factors of PlayGame.json's actlist.
        /// </summary>
        [Fact]
        public void WeeklyActivitiesShowTheBossAndTheHotGoods()
        {
            using (InGame game = new InGame())
            {
                int day = (int)Proxies.date.GetNow().DayOfWeek;
                if (day == 0) day = 7;
                managers.data.ActData.GetAct(1).weekday = day;
                managers.data.ActData.GetAct(2).weekday = day;
                Assert.True(Active("uiCanvas/mainui/bottom/btnsV/content/actBtn/point"), "no red dot for the running event");
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/actBtn");
                Assert.True(game.Until(() => Active(Menu + "btn0")), "no activity menu");
                Assert.True(Active(Menu + "point0"));
                game.driver.Execute("click " + Menu + "btn0");
                Assert.True(game.Until(() => Active(Body + "boss")), "no boss tab");
                Assert.Equal("活动", Txt(Act + "titleTxt"));
                Assert.Equal("海盗来袭", Txt(Act + "tabs/view/content/tabTxt/child0"));
                Assert.Equal("热销商品", Txt(Act + "tabs/view/content/tabTxt/child1"));
                Assert.Equal("正在进行", Txt(Body + "stateTxt"));
                Assert.Equal("黑胡子3世", Txt(Body + "boss/bossTxt"));
                Assert.Equal("50.00%", Txt(Body + "boss/lifeTxt"));
                Assert.Equal("5000", Txt(Body + "boss/moneyTxt"));
                Assert.Equal("船长甲", Txt(Body + "boss/roleTxtG/child0"));
                Assert.Equal("60.00%", Txt(Body + "boss/pTxtG/child0"));
                // Six rows a page on the placeholder art: both places on the one page.
                Assert.Equal("1/1", Txt(Body + "boss/pageTxt"));
                Assert.Equal("1", Txt(Body + "boss/rankTxtG/child0"));
                Assert.Equal("船长乙", Txt(Body + "boss/roleTxtG/child1"));
                Assert.Equal("40.00%", Txt(Body + "boss/pTxtG/child1"));
                Assert.Equal("2", Txt(Body + "boss/rankTxtG/child1"));
                Assert.False(Active(Body + "boss/roleTxtG/child2"));

                game.driver.Execute("click " + Act + "tabs/view/content/tab/child1");
                Assert.True(game.Until(() => Active(Body + "business")), "no hot-goods tab");
                Assert.False(Active(Body + "boss"));
                Assert.Equal("热销商品", Txt(Body + "nameTxt"));
                Assert.False(Active(Body + "stateTxt"));
                Assert.Contains("丝绸", Txt(Body + "business/name0"));
                Assert.Contains("香料", Txt(Body + "business/name1"));
                Assert.Equal("威尼斯", Txt(Body + "business/city0"));
                Assert.Contains("1.5", Txt(Body + "business/p0"));
                Assert.Contains("2.0", Txt(Body + "business/p1"));
                Assert.Equal("goods_2", Sprite(Body + "business/icon1/face"));
                Assert.Equal(1, game.Count("FETCH ActBossWatch"));

                game.Answer(() => game.driver.Execute("click " + Act + "tabs/view/content/tab/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("海盗来袭", Txt(Body + "nameTxt"));
                Assert.False(Active(Body + "boss"));
                Assert.False(Active(Body + "business"));
            }
        }

        /// <summary>
        /// The top-up tab and the ranking tab share the sales sub-panel: a reached step is
        /// claimed (an error reply keeps it; a good one marks it claimed and clears the tab's
        /// hint), a step not reached says what is missing; the ranking lists places with no
        /// claim and, for the top-up ranking, a way to go.
        /// </summary>
        [Fact]
        public void SalesTabsClaimAStepAndShowTheRanking()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.hint.topupDay = true;
                OpenLimit(game);
                // It opens on the last running event, the shop; the top-up tab is the fifth.
                ClickChild(Act + "tabs/view/content/tab", 4);
                Assert.True(game.Until(() => Active(Body + "sales")), "no top-up tab");
                Assert.Equal("每日充值", Txt(Body + "nameTxt"));
                Assert.Equal("可领取", Txt(Body + "sales/txtG/child0/statusTxt"));
                Assert.True(Active(Body + "sales/btnGroup/child0/btn1"));
                Assert.Contains("200", Txt(Body + "sales/txtG/child0(Clone)/statusTxt"));
                Assert.StartsWith("今日再充值", Txt(Body + "sales/txtG/child0(Clone)/statusTxt"));
                Assert.False(Active(Body + "sales/btnGroup/child0(Clone)/btn1"));
                Assert.True(Active(Body + "sales/btnGroup/child0(Clone)/btn0"));
                Assert.False(Active(Body + "sales/btn"));

                game.Answer(() => game.driver.Execute("click " + Body + "sales/btnGroup/child0/btn1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("可领取", Txt(Body + "sales/txtG/child0/statusTxt"));
                Assert.True(Proxies.player.hint.topupDay);

                game.driver.Execute("click " + Body + "sales/btnGroup/child0/btn1");
                Assert.True(game.Until(() => Txt(Body + "sales/txtG/child0/statusTxt") == "已领取"), "not claimed");
                Assert.False(Active(Body + "sales/btnGroup/child0/btn1"));
                Assert.Equal(11000, Proxies.player.vo.money);
                Assert.False(Proxies.player.hint.topupDay);
                Assert.Contains(InGame.Notices(), n => n.Contains("获得1000银币"));

                ClickChild(Act + "tabs/view/content/tab", 5);
                Assert.True(game.Until(() => Active(Body + "sales") && Txt(Body + "nameTxt") == "充值排行"), "no ranking tab");
                Assert.StartsWith("当前第1名", Txt(Body + "sales/txtG/child0/statusTxt"));
                Assert.Contains("船长甲", Txt(Body + "sales/txtG/child0/statusTxt"));
                Assert.StartsWith("当前第2名", Txt(Body + "sales/txtG/child0(Clone)/statusTxt"));
                Assert.Contains("船长乙", Txt(Body + "sales/txtG/child0(Clone)/statusTxt"));
                Assert.False(Active(Body + "sales/btnGroup/child0/btn1"));
                Assert.True(Active(Body + "sales/btn"));
            }
        }

        /// <summary>
        /// The luck-collect tab: each exchange with the player's stock against its need; one
        /// short of stock asks nothing and says so, a good one counts what is used, and the
        /// model keeps the watched list, so coming back asks nothing more. Then the two show-only
        /// tabs beside it: the magic-find drops and the wanted boss with its bounty.
        /// </summary>
        [Fact]
        public void CollectExchangesAndShowsMagicFindAndWantedBoss()
        {
            using (InGame game = new InGame())
            {
                OpenLimit(game);
                ClickChild(Act + "tabs/view/content/tab", 6);
                Assert.True(game.Until(() => Active(Body + "luckCollect")), "no collect tab");
                Assert.Equal("收集壕礼", Txt(Body + "nameTxt"));
                // On the placeholder art the first need text is the row's first child, numTxt
                // (what is left is written there first, then the need over it).
                Assert.Contains("3/2", Txt(Body + "luckCollect/txtGroup/child0/numTxt"));
                Assert.Contains("#00FF00", Txt(Body + "luckCollect/txtGroup/child0/numTxt"));
                Assert.Contains("3/5", Txt(Body + "luckCollect/txtGroup/child0(Clone)/numTxt"));
                Assert.Contains("#FF0000", Txt(Body + "luckCollect/txtGroup/child0(Clone)/numTxt"));

                game.driver.Execute("click " + Body + "luckCollect/btnGroup/child0(Clone)");
                Assert.True(game.Until(() => InGame.Notices().Contains("数量不足")), "no shortage notice");
                Assert.Equal(0, game.Count("FETCH TimedCollectionAward"));

                game.driver.Execute("click " + Body + "luckCollect/btnGroup/child0");
                Assert.True(game.Until(() => Collected().awardlist[0].usedNum == 1), "not exchanged");
                Assert.Equal(1, game.Count("FETCH TimedCollectionAward"));
                Assert.Equal(0, Collected().awardlist[1].usedNum);
                Assert.True(Active(Body + "luckCollect"));

                ClickChild(Act + "tabs/view/content/tab", 7);
                Assert.True(game.Until(() => Active(Body + "mf")), "no magic-find tab");
                Assert.False(Active(Body + "luckCollect"));
                Assert.Equal("海战掉落", Txt(Body + "mf/txtGroup/child0"));
                Assert.Equal("贸易掉落", Txt(Body + "mf/txtGroup/child0(Clone)"));
                Assert.Equal("items_1001", Sprite(Body + "mf/iconGroup/child0/child0/face"));

                ClickChild(Act + "tabs/view/content/tab", 8);
                Assert.True(game.Until(() => Active(Body + "wantedboss")), "no wanted-boss tab");
                Assert.Equal("红胡子", Txt(Body + "wantedboss/bossnameTxt"));
                Assert.Equal("8000", Txt(Body + "wantedboss/moneyTxt"));
                Assert.Equal("当前赏金总额", Txt(Body + "wantedboss/t0"));

                ClickChild(Act + "tabs/view/content/tab", 6);
                Assert.True(game.Until(() => Active(Body + "luckCollect")), "no collect tab again");
                Assert.Equal(1, game.Count("FETCH TimedCollectionWatch"));
            }
        }

        /// <summary>
        /// The server's notices of states as ActProxy takes them: a weekly event that starts
        /// refreshes the open weekly panel; with the weekly list emptied and every limited-time
        /// event ended, the main UI's red dot goes and the menu's two buttons only say that
        /// nothing is open.
        /// </summary>
        [Fact]
        public void StateNoticesRefreshThePanelAndCloseTheMenu()
        {
            using (InGame game = new InGame())
            {
                // The day's sign-in award (PlayGame.json) taken: nothing else keeps the dot.
                Proxies.player.vo.signlist.Clear();
                int day = (int)Proxies.date.GetNow().DayOfWeek;
                if (day == 0) day = 7;
                managers.data.ActData.GetAct(1).weekday = day;
                managers.data.ActData.GetAct(2).weekday = day;
                Proxies.menu.ShowWeekAct();
                Assert.True(game.Until(() => Active(Body + "boss")), "no weekly panel");
                Assert.False(Proxies.act.IsOpen(managers.data.ActData.GetAct(2)));
                game.Push(messages.CMD.ActUpdate, new messages.down.ActUpdate { id = 2, status = 1 });
                Assert.True(game.Until(() => game.Count("FETCH ActBossWatch") == 2 && game.Handled("ActBossWatch")), "panel not refreshed");
                Assert.True(Proxies.act.IsOpen(managers.data.ActData.GetAct(2)));
                game.driver.Execute("click " + Act + "bg/closeBtn");
                game.driver.Frames(5);

                Assert.True(Active("uiCanvas/mainui/bottom/btnsV/content/actBtn/point"));
                game.Push(messages.CMD.ActWeekUpdate, new messages.down.ActWeekUpdate());
                foreach (int id in new[] { 11, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 })
                {
                    game.Push(messages.CMD.TimedActUpdate, new messages.down.TimedActUpdate { id = id, status = 2 });
                }
                Assert.True(game.Until(() => Proxies.act.actlist.Count == 0 && !Proxies.act.HasLimitOpenAct()), "notices not taken");
                Assert.True(game.Until(() => !Active("uiCanvas/mainui/bottom/btnsV/content/actBtn/point")), "red dot stays");

                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/actBtn");
                Assert.True(game.Until(() => Active(Menu + "btn0")), "no activity menu");
                Assert.False(Active(Menu + "point0"));
                game.driver.Execute("click " + Menu + "btn0");
                Assert.True(game.Until(() => InGame.Notices().Contains("目前未开放活动")), "weekly button not closed");
                game.driver.Execute("click " + Menu + "btn1");
                game.driver.Frames(10);
                Assert.Equal(2, InGame.Notices().Count(n => n == "目前未开放活动"));
                Assert.False(Active(Act + "titleTxt"));
            }
        }

        /// <summary>
        /// The show-only tabs: the coming welfare draw (no countdown) and the shop, whose goods
        /// the model keeps after the first reply, so going back to it asks nothing more; its
        /// button goes to the mall.
        /// </summary>
        [Fact]
        public void WelfareAndShopTabsShowTheirData()
        {
            using (InGame game = new InGame())
            {
                OpenLimit(game);
                Assert.True(game.Until(() => Active(Body + "mall")), "no shop tab");
                ClickChild(Act + "tabs/view/content/tab", 3);
                Assert.True(game.Until(() => Active(Body + "welfare")), "no welfare tab");
                Assert.False(Active(Body + "mall"));
                Assert.Equal("壕礼连抽", Txt(Body + "nameTxt"));
                Assert.Equal("即将开始", Txt(Body + "stateTxt"));
                Assert.False(Active(Body + "lefttimeTxt"));
                Assert.Equal("活动规则", Txt(Body + "welfare/t0"));
                Assert.Equal("items_1001", Sprite(Body + "welfare/awardIcon/face"));

                ClickChild(Act + "tabs/view/content/tab", 9);
                Assert.True(game.Until(() => Active(Body + "mall")), "no shop tab again");
                Assert.Equal(1, game.Count("FETCH TimedStarfishWatch"));
                Assert.Equal("items_1001", Sprite(Body + "mall/iconGroup/child0/face"));
                game.driver.Execute("click " + Body + "mall/btn");
                Assert.True(game.Until(() => Active("uiCanvas/mall(Clone)")), "no mall");
            }
        }

        /// <summary>
        /// The dungeon tab (type 2, its dungeon the event's value): coming, it shows the
        /// dungeon's drops and record with no way in; the server's notice starts it, and the tab
        /// shown again offers the entry (replies/FubenWatch.json: the first is free). An error
        /// reply to the entry keeps the player in port; a good one sails into the dungeon.
        /// </summary>
        [Fact]
        public void FubenTabShowsTheDungeonAndGoesIntoIt()
        {
            using (InGame game = new InGame())
            {
                OpenLimit(game);
                ClickChild(Act + "tabs/view/content/tab", 10);
                Assert.True(game.Until(() => Active(Body + "fuben")), "no dungeon tab");
                Assert.Equal("限时副本", Txt(Body + "nameTxt"));
                Assert.Equal("即将开始", Txt(Body + "stateTxt"));
                Assert.Equal("活动即将开始", Txt(Body + "fuben/statusTxt"));
                Assert.False(Active(Body + "fuben/enterBtn"));
                Assert.Equal("2", Txt(Body + "fuben/txt0"));
                Assert.Equal("2", Txt(Body + "fuben/txt1"));
                // The dungeon's two drops; only the second has a boss number.
                Assert.Equal("items_1001", Sprite(Body + "fuben/iconGroup/child0/face"));
                Assert.False(Active(Body + "fuben/bossTxt/child0"));
                Assert.Equal("items_2001", Sprite(Body + "fuben/iconGroup/child1/face"));
                Assert.Equal("1", Txt(Body + "fuben/bossTxt/child1"));
                Assert.False(Active(Body + "fuben/bossTxt/child2"));

                game.server.Push("TimedActUpdate");
                Assert.True(game.Until(() => Proxies.act.timedActData.actlist.Exists(a => a.id == 11 && a.status == 1)), "notice not taken");
                ClickChild(Act + "tabs/view/content/tab", 9);
                Assert.True(game.Until(() => Active(Body + "mall")), "no shop tab");
                ClickChild(Act + "tabs/view/content/tab", 10);
                Assert.True(game.Until(() => Active(Body + "fuben/enterBtn")), "no entry");
                Assert.Equal(2, game.Count("FETCH FubenWatch"));
                Assert.Equal("正在进行", Txt(Body + "stateTxt"));
                Assert.False(Active(Body + "fuben/statusTxt"));
                Assert.Equal("首次进入免费", Txt(Body + "fuben/tipsTxt"));

                game.Answer(() => game.driver.Execute("click " + Body + "fuben/enterBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.player.vo.zone.type);

                game.driver.Execute("click " + Body + "fuben/enterBtn");
                Assert.True(game.Until(() => Active("uiCanvas/fubenUI(Clone)/btn1")), "not in the dungeon");
                Assert.Equal(2, game.Count("FETCH GoFuben"));
                Assert.Equal(4, Proxies.player.vo.zone.type);
            }
        }

        /// <summary>
        /// The running dungeon tab's entry as its watch reply gives it: free VIP entries say how
        /// many; a currency entry shows its price and, with no entries left today, asks first;
        /// an item entry names the item and, with none in stock, offers to buy it and go in.
        /// </summary>
        [Fact]
        public void FubenTabEntryFollowsTheWatchReply()
        {
            using (InGame game = new InGame())
            {
                OpenLimit(game);
                game.server.Push("TimedActUpdate");
                Assert.True(game.Until(() => Proxies.act.timedActData.actlist.Exists(a => a.id == 11 && a.status == 1)), "notice not taken");
                Action<messages.down.FubenWatch> watch = reply =>
                {
                    ClickChild(Act + "tabs/view/content/tab", 9);
                    Assert.True(game.Until(() => Active(Body + "mall")), "no shop tab");
                    game.Answer(() => ClickChild(Act + "tabs/view/content/tab", 10), 0, reply);
                    Assert.True(game.Until(() => Active(Body + "fuben/enterBtn")), "no entry");
                };

                watch(new messages.down.FubenWatch { passNum = 1, freenum = 2, currency = 3, cost = 20 });
                Assert.Equal("VIP0可免费进入<color=#00FF00>2</color>次", Txt(Body + "fuben/tipsTxt"));
                Assert.False(Active(Body + "fuben/cost"));

                watch(new messages.down.FubenWatch { passNum = 1, currency = 3, cost = 20 });
                Assert.False(Active(Body + "fuben/tipsTxt"));
                Assert.True(Active(Body + "fuben/cost"));
                Assert.Equal("20", Txt(Body + "fuben/costTxt"));
                Proxies.player.vo.fbnum = 0;
                game.driver.Execute("click " + Body + "fuben/enterBtn");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/txt")), "no alert");
                Assert.Equal("今日进入次数已用尽", Txt("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.Equal(0, game.Count("FETCH GoFuben"));
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/bg/closeBtn");
                Assert.True(game.Until(() => !Active("uiCanvas/MoneyAlert(Clone)/txt")), "alert stays");

                watch(new messages.down.FubenWatch { passNum = 1, fbitemsn = 2001 });
                Assert.Contains("铁炮", Txt(Body + "fuben/tipsTxt"));
                Assert.EndsWith("(1/0)", Txt(Body + "fuben/tipsTxt"));
                game.driver.Execute("click " + Body + "fuben/enterBtn");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/txt")), "no buy alert");
                Assert.Contains("铁炮", Txt("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.EndsWith("不足，是否立即购买并进入？", Txt("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.Equal(0, game.Count("FETCH GoFuben"));
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, game.Count("FETCH GoFuben"));
                Assert.Equal(1, Proxies.player.vo.zone.type);
            }
        }
    }
}
