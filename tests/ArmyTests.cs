using System;
using System.Collections.Generic;
using System.Linq;
using managers;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs army, bao, bind, business (selling guide), campProfit (panel) and roleinfo
    /// (monster info): each screen opened the way the program opens it (the main UI and the
    /// Caribbean's, MenuProxy.GuildBtn), against the server stand-in's replies and data
    /// (stubs/GameServer/replies: PlayYuanyang, NpcArmyWatch, ArmyWatch, HireNpcArmy, JoinArmy,
    /// GetArmyText, EgEnter, CampProfitChampion, CampProfitWatch; data/item_var.json, name.json).
    /// </summary>
    [Collection("engine")]
    public class ArmyTests
    {
        private static int Posts(InGame game, string path)
        {
            lock (game.server.log)
            {
                return game.server.log.Count(l => l.StartsWith("POST") && l.Contains(path));
            }
        }

        /// <summary>
        /// The service panel's feedback button opens the box; an empty box is refused with a
        /// notice and nothing sent; a text goes out as a report (POST .../insert) and the box is
        /// emptied.
        /// </summary>
        [Fact]
        public void FeedbackBoxSendsAReportAndRefusesAnEmptyOne()
        {
            using (InGame game = new InGame())
            {
                Proxies.menu.GuildBtn(26);
                Assert.True(game.Until(() => Active("uiCanvas/service(Clone)/btn")), "no service panel");
                game.driver.Execute("click uiCanvas/service(Clone)/btn");
                Assert.True(game.Until(() => Active("uiCanvas/bao(Clone)/btn")), "no feedback box");
                Assert.Equal("请输入您遇到的问题", TextOf("uiCanvas/bao(Clone)/input/Placeholder"));

                game.driver.Execute("click uiCanvas/bao(Clone)/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("请填写您的问题!")), "no refusal");
                game.driver.Frames(10);
                Assert.Equal(0, Posts(game, "/insert"));

                game.driver.Execute("type uiCanvas/bao(Clone)/input 船在港口卡住了");
                game.driver.Execute("click uiCanvas/bao(Clone)/btn");
                Assert.True(game.Until(() => Posts(game, "/insert") == 1), "no report sent");
                Assert.Contains("发送成功", InGame.Notices());
                // The thanks alert; its ok closes the box.
                Assert.True(Active("uiCanvas/Alert(Clone)/okBtn"));
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                game.driver.Frames(5);
                Assert.False(Active("uiCanvas/bao(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The account panel lists the platform's sign-in plugins with the binding reward
        /// (data/item_var.json); a platform signs in (the device account) and sends Binding: an
        /// error reply shows its notice and keeps the account as it was; an ok reply saves the
        /// platform account and closes the panel.
        /// </summary>
        [Fact]
        public void BindingAPlatformAccountFollowsTheServersReply()
        {
            using (InGame game = new InGame())
            {
                string before = Proxies.conf.username;
                Proxies.menu.GuildBtn(23);
                Assert.True(game.Until(() => Active("uiCanvas/bind(Clone)/body/platBtns/child0")), "no bind panel");
                Assert.Equal("2", TextOf("uiCanvas/bind(Clone)/body/iconTxtG/child0"));

                game.Answer(() =>
                {
                    game.driver.Execute("click uiCanvas/bind(Clone)/body/platBtns/child0");
                    game.Until(() => game.Count("FETCH Binding") == 1);
                }, 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active("uiCanvas/bind(Clone)"));
                Assert.Equal(before, Proxies.conf.username);

                game.driver.Execute("click uiCanvas/bind(Clone)/body/platBtns/child0");
                Assert.True(game.Until(() => InGame.Notices().Contains("恭喜您完成账号绑定")), "not bound");
                Assert.False(Active("uiCanvas/bind(Clone)"));
                Assert.Equal("谷歌", Proxies.conf.accountPlat);
                Assert.StartsWith("device-", Proxies.conf.account);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The main UI's trade-war bar: a newbie gets a notice and no panel; past the newbie level
        /// the panel shows the champion and each faction's first page (replies/CampProfitChampion,
        /// CampProfitWatch); the day pager asks both factions for the day before.
        /// </summary>
        [Fact]
        public void CampProfitPanelOpensFromTheMainUiPastNewbies()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/campProfit/bg");
                Assert.True(game.Until(() => InGame.Notices().Contains("暂时不能查看贸易战，请先完成主线任务")), "no newbie notice");
                game.driver.Frames(5);
                Assert.Null(GameObject.Find("uiCanvas/campProfit(Clone)"));

                Proxies.player.vo.roleLevel = managers.data.VariableData.NewbieLevel();
                game.driver.Execute("click uiCanvas/mainui/campProfit/bg");
                string p = "uiCanvas/campProfit(Clone)/";
                Assert.True(game.Until(() => TextOf(p + "roleTxt") == "海鸥"), "no champion");
                Assert.Equal("88000", TextOf(p + "moneyTxt"));
                Assert.True(Active(p + "campImg2"));
                Assert.False(Active(p + "campImg1"));
                Assert.Equal("(总共获得过3次贸易冠军)", TextOf(p + "introTxt"));
                // The one reply file answers both factions' requests with faction 1's page.
                Assert.True(game.Until(() => TextOf(p + "camp1/moneyTxt") == "150000"), "no faction page");
                // The rows are the art's (here one): rank 1 of the reply.
                Assert.Equal("<color=#ffdb66>s1</color>-<color=#04d1ff>海鸥</color>", TextOf(p + "camp1/list/child0/roleTxt"));
                Assert.Equal("90000", TextOf(p + "camp1/list/child0/moneyTxt"));
                Assert.Equal("1/2", TextOf(p + "pageTxt1"));

                // The day before: both factions asked again, the day pager moves with the reply.
                int asked = game.Count("FETCH CampProfitWatch");
                messages.down.CampProfitWatch day1 = new messages.down.CampProfitWatch { campid = 2, day = 1, daycount = 7, pagenum = 1, pagecount = 1, profit = 7000 };
                day1.ranklist.Add(new messages.down.CampProfitWatch.RankInfo { rank = 1, name = "鲣鸟", server = "s1", money = 7000 });
                game.Answer(() => game.driver.Execute("click " + p + "page/nextBtn"), 0, day1);
                Assert.True(game.Until(() => TextOf(p + "camp2/moneyTxt") == "7000"), "no day before");
                Assert.Equal("1日前贸易情况", TextOf(p + "pageTxt"));
                Assert.Equal(asked + 2, game.Count("FETCH CampProfitWatch"));
                Assert.Empty(Engine.Exceptions);
            }
        }
        private const string A = "uiCanvas/army(Clone)/";

        /// <summary>
        /// The Caribbean's army button: the NPC tab with two teams (replies/NpcArmyWatch.json; the
        /// second hired by another), the queue of two (PlayYuanyang), the hiring news
        /// (GetArmyText). An error reply to a hire: its notice, the queue unchanged; hiring the
        /// first (HireNpcArmy) puts it third in the queue and marks its card hired.
        /// </summary>
        [Fact]
        public void ArmyHiresAnNpcTeamIntoTheCaribbeanQueue()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Frames(100);
                game.driver.Execute("click uiCanvas/mainui/caribBottom(Clone)/btnsH/content/armyBtn");
                Assert.True(game.Until(() => TextOf(A + "txtG/shopTxtG/child1/nameTxt") != null), "no army panel");
                Assert.Equal("<color=#D9D9D9>海盗水手</color>", TextOf(A + "txtG/shopTxtG/child0/nameTxt"));
                Assert.Equal("500", TextOf(A + "txtG/shopTxtG/child0/moneyTxt"));
                Assert.Null(TextOf(A + "txtG/shopTxtG/child0/ownerTxt"));
                Assert.Equal("s1-信天翁", TextOf(A + "txtG/shopTxtG/child1/ownerTxt"));
                Assert.False(Active(A + "btnG/shopBtnGroup/btns/child1"));
                Assert.False(Active(A + "shopIconGroup/child2/headIcon"));
                Assert.StartsWith("下次刷新:00:", TextOf(A + "txtG/timeTxt"));
                Assert.Equal("1-莫根", TextOf(A + "txtG/myTxtG/child0/nameTxt"));
                Assert.Equal("1-基德", TextOf(A + "txtG/myTxtG/child1/nameTxt"));
                Assert.Equal("2", TextOf(A + "txtG/myTxtG/child1/idxTxt"));
                Assert.False(Active(A + "txtG/myTxtG/child2"));
                // The hiring news comes with its own reply (GetArmyText).
                Assert.True(game.Until(() => TextOf(A + "turnTxt/txt1") == "<color=#ffdb66>s1</color>-<color=#04d1ff>信天翁</color> 成为了佣兵"), "no hiring news");

                game.driver.Execute("click " + A + "btnG/shopBtnGroup/btns/child0");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/btn0")), "no hire alert");
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(5);
                Assert.Equal(new List<int> { 1, 2 }, Proxies.carib.data.masterList2);
                Assert.False(Active(A + "txtG/myTxtG/child2"));

                game.driver.Execute("click " + A + "btnG/shopBtnGroup/btns/child0");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/btn0")), "no hire alert");
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => TextOf(A + "txtG/myTxtG/child2/nameTxt") != null), "not queued");
                Assert.Equal(2, game.Count("FETCH HireNpcArmy"));
                Assert.Equal("<color=#D9D9D9>海盗水手</color>", TextOf(A + "txtG/myTxtG/child2/nameTxt"));
                Assert.Equal("3", TextOf(A + "txtG/myTxtG/child2/idxTxt"));
                Assert.Equal(new List<int> { 1, 2, 21 }, Proxies.carib.data.masterList2);
                Assert.Equal("已雇佣", TextOf(A + "txtG/shopTxtG/child0/bianqianTxt"));
                Assert.False(Active(A + "btnG/shopBtnGroup/btns/child0"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The player tab (replies/ArmyWatch.json): two players' teams, page 1/2, the player not
        /// listed: its button offers to join, at a price kept between power/hire_coef and
        /// hire_price_max (JoinArmy, then the page asked again). Listed (status 1) the button
        /// withdraws after one warning; hired (status 2) the warning says so first (QuitArmy).
        /// </summary>
        [Fact]
        public void ArmyPlayerTabJoinsAndQuitsByStatus()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Frames(100);
                game.driver.Execute("click uiCanvas/mainui/caribBottom(Clone)/btnsH/content/armyBtn");
                Assert.True(game.Until(() => TextOf(A + "txtG/shopTxtG/child1/nameTxt") != null), "no army panel");
                game.driver.Execute("click " + A + "btnG/tab/child1");
                Assert.True(game.Until(() => TextOf(A + "txtG/sellTxt") == "成为佣兵"), "no player tab");
                Assert.Equal("s1-鲣鸟", TextOf(A + "txtG/shopTxtG/child0/nameTxt"));
                Assert.Equal("s1-军舰鸟", TextOf(A + "txtG/shopTxtG/child1/nameTxt"));
                Assert.Equal("1/2", TextOf(A + "txtG/pageTxt"));
                Assert.False(Active(A + "btnG/lookMeBtn"));
                Assert.False(Active(A + "btnG/refreshBtn"));

                game.driver.Execute("click " + A + "btnG/sellBtn");
                string S = "uiCanvas/armySellMe(Clone)/";
                Assert.True(game.Until(() => TextOf(S + "powerTxt") != null), "no join panel");
                Assert.Equal("你的当前最高战力:500", TextOf(S + "powerTxt"));
                InputField input = GameObject.Find(S + "input").GetComponent<InputField>();
                Assert.Equal("500", input.text);
                game.driver.Execute("type " + S + "input 99");
                Assert.Equal("500", input.text);
                game.driver.Execute("type " + S + "input 5000");
                Assert.Equal("1000", input.text);
                int pages = game.Count("FETCH ArmyWatch ");
                game.driver.Execute("click " + S + "btn");
                Assert.True(game.Until(() => game.Count("FETCH ArmyWatch ") == pages + 1 && game.Handled("ArmyWatch")), "page not asked again");
                Assert.Equal(1, game.Count("FETCH JoinArmy"));
                Assert.False(Active(S + "btn"));
                game.driver.Frames(10);

                // Listed: withdraw after the one warning.
                messages.down.ArmyWatch listed = new messages.down.ArmyWatch { pagenum = 2, pagecount = 2, status = 1 };
                game.Answer(() => game.driver.Execute("click " + A + "btnG/page/nextBtn"), 0, listed);
                Assert.True(game.Until(() => TextOf(A + "txtG/sellTxt") == "退出佣兵"), "no quit button");
                Assert.True(Active(A + "btnG/lookMeBtn"));
                Assert.False(Active(A + "txtG/shopTxtG/child0/nameTxt"));
                game.driver.Execute("click " + A + "btnG/sellBtn");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no warning");
                Assert.DoesNotContain("你正被雇佣", AlertText());
                Assert.Contains("退出佣兵后不再出现在佣兵列表中", AlertText());
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => game.Count("FETCH QuitArmy") == 1 && game.Handled("QuitArmy")), "no quit request");
                // The reply's status asks the page again (the server's: not listed).
                Assert.True(game.Until(() => TextOf(A + "txtG/sellTxt") == "成为佣兵"), "page not asked again");

                // Hired: the warning tells so first.
                messages.down.ArmyWatch hired = new messages.down.ArmyWatch { pagenum = 2, pagecount = 2, status = 2 };
                game.Answer(() => game.driver.Execute("click " + A + "btnG/page/nextBtn"), 0, hired);
                Assert.True(game.Until(() => TextOf(A + "txtG/sellTxt") == "退出佣兵"), "no quit button");
                game.driver.Execute("click " + A + "btnG/sellBtn");
                Assert.True(game.Until(() => AlertText().Contains("你正被雇佣，将在雇佣期结束后自动退出")), "no hired warning");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>The texts of the open alert.</summary>
        private static string AlertText()
        {
            GameObject go = GameObject.Find("uiCanvas/Alert(Clone)");
            if (go == null || !go.activeInHierarchy)
            {
                return "";
            }
            return string.Join("\n", go.GetComponentsInChildren<Text>().Select(t => t.text));
        }

        /// <summary>
        /// On a sea road (a zone that LeavePort's reply gives), a watched NPC opens the monster
        /// panel (its name, intro and picture from data/name.json) whose button attacks it (Rob);
        /// an NPC that is seaking (65) opens the role panel instead. An error reply:
        /// its notice and no panel.
        /// </summary>
        [Fact]
        public void MonsterInfoShowsAnNpcOnTheRoad()
        {
            using (InGame game = new InGame())
            {
                messages.down.LeavePort leave = new messages.down.LeavePort { zone = new messages.down.Zone { type = 3, sceneid = 1, roadid = 1 } };
                leave.zone.pos.Add(100);
                leave.zone.pos.Add(100);
                game.Answer(() => new city.model.CityModel().LeavePort(), 0, leave);
                Assert.True(game.Until(() => Engine.ActiveScene == "Road"), "not on the road");
                game.driver.Frames(30);

                string M = "uiCanvas/monsterInfo(Clone)/";
                messages.down.SceneWatch npc = new messages.down.SceneWatch { id = 40, foo = 1, fooId = 501, power = 650 };
                game.Answer(() => Proxies.menu.ShowRoleInfo(40), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/monsterInfo(Clone)"));

                game.Answer(() => Proxies.menu.ShowRoleInfo(40), 0, npc);
                Assert.True(game.Until(() => TextOf(M + "nameTxt") == "海盗水手"), "no monster panel");
                Assert.Equal("战力:650", TextOf(M + "powerTxt"));
                Assert.Equal("加勒比海的海盗", TextOf(M + "introTxt"));
                Assert.Equal("npc_501", GameObject.Find(M + "face").GetComponent<Image>().sprite.name);
                Assert.Equal("攻击", TextOf(M + "btn/txt"));
                game.driver.Execute("click " + M + "btn");
                Assert.True(game.Until(() => game.Count("FETCH Rob ") == 1 && game.Handled("Rob")), "no attack");

                // A seaking NPC is shown as a role (named from the table too).
                game.driver.Execute("click " + M + "bg/closeBtn");
                messages.down.SceneWatch seaking = new messages.down.SceneWatch { id = 41, foo = 1, fooId = 502, name = "海军上尉号", isSeaking = 65 };
                game.Answer(() => Proxies.menu.ShowRoleInfo(41), 0, seaking);
                Assert.True(game.Until(() => TextOf("uiCanvas/roleinfo(Clone)/info/nameTxt") == "海军上尉"), "no role panel");
                Assert.False(Active("uiCanvas/monsterInfo(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The main UI's business button with cargo aboard opens the selling guide
        /// (replies/EgEnter.json): each city's name and the fleet's profit in green or red, the
        /// time to the next price change, the market news.
        /// </summary>
        [Fact]
        public void BusinessShowsWhereTheCargoSells()
        {
            using (InGame game = new InGame())
            {
                // Cargo as a purchase leaves it.
                Proxies.ship.GetMasterList()[0].cargo = new messages.down.Cargo { goodsid = 1, num = 10 };
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/businessBtn");
                // EgUI names its object "egui".
                string B = "uiCanvas/business(Clone)/egui/";
                // The rows are the art's (here one): the first city of the reply.
                Assert.True(game.Until(() => TextOf(B + "txtListG/child0/nameTxt") == "里斯本"), "no selling guide");
                Assert.Equal("<color=#00FF00>1200</color>", TextOf(B + "txtListG/child0/txt"));
                Assert.Contains(TextOf(B + "timeTxt"), new[] { "05:00", "04:59" });
                Assert.Equal("<color=#ffdb66>s1</color>-<color=#04d1ff>海鸥</color> 在里斯本卖出了货物\r\n\r\n", TextOf(B + "group/view/content/txt"));
                Assert.False(Active("uiCanvas/business(Clone)/ep"));
                Assert.Equal(1, game.Count("FETCH EgEnter"));
                Assert.Equal(0, game.Count("FETCH EpCity"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
