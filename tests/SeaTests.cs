using System;
using System.Collections.Generic;
using System.Reflection;
using managers;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Sea: the daily sign-in award, adding stock numbers, the rankings, the mall's VIP,
    /// charge and first top-up, the fleet's queue and exp cards, the sea map and a road, opened as
    /// the main UI and the city open them, against the server stand-in's replies
    /// (stubs/GameServer/replies) and data rows; the server's notices are handed to the game
    /// socket.
    /// </summary>
    [Collection("engine")]
    public class SeaTests
    {
        private const string Sign = "uiCanvas/signinAward(Clone)/";
        private const string Snum = "uiCanvas/snumAddPanel(Clone)/";
        private const string Rank = "uiCanvas/rank(Clone)/";
        private const string Queue = "uiCanvas/fleet(Clone)/queue/";
        private const string Mall = "uiCanvas/mall(Clone)/";
        private const string Charge = "uiCanvas/mall(Clone)/charge/items/view/content/";
        private const string First = "uiCanvas/firstrecharge(Clone)/";

        /// <summary>Row i of a cloned list: the template child0, then its clones in order (after the art's slots).</summary>
        private static Transform Row(string group, int i)
        {
            GameObject go = GameObject.Find(group);
            Assert.True(go != null, "no " + group);
            List<Transform> rows = new List<Transform>();
            for (int k = 0; k < go.transform.childCount; k++)
            {
                Transform c = go.transform.GetChild(k);
                if (c.name == "child0" || c.name == "child0(Clone)") rows.Add(c);
            }
            Assert.True(i < rows.Count, "no row " + i + " in " + group);
            return rows[i];
        }

        private static string RowTxt(string group, int i, string part)
        {
            return Row(group.TrimEnd('/'), i).Find(part).GetComponent<Text>().text;
        }

        /// <summary>
        /// Sign-in award from the main UI's event menu (PlayGame.json's signlist: day 1
        /// claimable, day 2 to come). A failed claim shows the error and leaves the day claimable;
        /// the claim (replies/SignAward.json) marks day 1 done, adds its money, hides the red dot
        /// and takes the large image from day 2, the first day not yet taken.
        /// </summary>
        [Fact]
        public void SignInAwardClaimsTheDay()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/actBtn");
                Assert.True(game.Until(() => Active("uiCanvas/actMenu(Clone)/point2")), "no event menu with the sign-in dot");
                game.driver.Execute("click uiCanvas/actMenu(Clone)/btn2");
                Assert.True(game.Until(() => Active(Sign + "alertPoint")), "no sign-in award");
                Assert.Equal("第1天", Txt(Sign + "titleG/child0"));
                Assert.Equal("1000", Txt(Sign + "iconTxtG/child0"));
                Assert.Equal("第2天", Txt(Sign + "titleG/child1"));
                Assert.Equal("10", Txt(Sign + "iconTxtG/child1"));
                Assert.Equal("贸易经验", Txt(Sign + "iconNameG/child1"));
                Assert.Equal("ships_1", GameObject.Find(Sign + "image").GetComponent<Image>().sprite.name);
                Assert.False(Active(Sign + "doneG/child0"));
                Assert.False(Active(Sign + "doneG/child1"));

                game.Answer(() => game.driver.Execute("click " + Sign + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.player.vo.signlist[0].num);
                Assert.Equal(10000, Proxies.player.vo.money);
                Assert.True(Active(Sign + "alertPoint"));

                game.driver.Execute("click " + Sign + "btn");
                Assert.True(game.Until(() => Active(Sign + "doneG/child0")), "day not marked done");
                Assert.Equal(2, game.Count("FETCH SignAward"));
                Assert.Equal(2, Proxies.player.vo.signlist[0].num);
                Assert.Equal(11000, Proxies.player.vo.money);
                Assert.False(Active(Sign + "alertPoint"));
                Assert.False(Active(Sign + "doneG/child1"));
                Assert.Equal("ships_2", GameObject.Find(Sign + "image").GetComponent<Image>().sprite.name);
                Assert.False(Proxies.player.HasSignAward());
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The Back key's quit panel past the newbie level with no sign-in days: on the DareEnter
        /// reply (rank 10) it shows the rank award alone (data/dare_award.json's second row).
        /// </summary>
        [Fact]
        public void QuitPanelShowsWithoutSignInDays()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.vo.roleLevel = managers.data.VariableData.NewbieLevel();
                Proxies.player.vo.signlist.Clear();
                game.driver.Execute("key Escape");
                Assert.True(game.Until(() => game.Count("FETCH DareEnter") == 1 && game.Handled("DareEnter")), "no DareEnter");
                Assert.NotEqual(Vector3.zero, GameObject.Find("uiCanvas/exitGame(Clone)").transform.localScale);
                Assert.Equal("items_1001", Sprite("uiCanvas/exitGame(Clone)/iconGroup/child0/face"));
                Assert.Equal("2", Txt("uiCanvas/exitGame(Clone)/iconTxtGroup/child0"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Stock numbers from the main UI's licence button: the count against the cap (data
        /// variable and vip rows) and the price; a failed purchase shows the error and changes
        /// nothing new; the purchase (replies/ExAddSnum.json) updates the panel and the main UI.
        /// </summary>
        [Fact]
        public void StockNumbersAreBought()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/info/snumBtn");
                Assert.True(game.Until(() => Active(Snum + "snumTxt") && Txt(Snum + "snumTxt") == "100/100"), "no licence panel");
                Assert.Equal("20", Txt(Snum + "moneyTxt"));
                Assert.StartsWith("每小时恢复 6 个贸易许可证，剩余00:", Txt(Snum + "t0"));

                game.driver.Execute("click " + Snum + "btn");
                Assert.True(game.Until(() => Txt(Snum + "snumTxt") == "110/100"), "panel not refreshed");
                Assert.Equal(1, game.Count("FETCH ExAddSnum"));
                Assert.Equal("40", Txt(Snum + "moneyTxt"));
                Assert.Equal(80, Proxies.player.vo.tongbao);
                Assert.Equal("110", Txt("uiCanvas/mainui/info/snumTxt"));

                // An error: the notice; the server's own answer that follows it comes as a notice
                // (PlayerProxy's ExAddSnum listener) with the same counts.
                game.Answer(() => game.driver.Execute("click " + Snum + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(10);
                Assert.Equal(110, Proxies.player.vo.snum);
                Assert.Equal("110/100", Txt(Snum + "snumTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Rankings from the main UI's rank button: the power board (replies/RankList.json) fills
        /// the row and the pages; the player is not on it, so "look at myself" only tells so; the
        /// next page is asked for; an error reply keeps the page shown.
        /// </summary>
        [Fact]
        public void RankingsShowThePowerBoard()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/rankBtn");
                Assert.True(game.Until(() => Active(Rank + "pageTxt") && Txt(Rank + "pageTxt") == "1/3"), "no rankings");
                Assert.Equal("战力排名", Txt(Rank + "tabTxt/child0"));
                Assert.Equal("排名", Txt(Rank + "titleG/child0"));
                Assert.Contains("黑胡子", Txt(Rank + "txtListG/child0/child1"));
                Assert.Equal("900", Txt(Rank + "txtListG/child0/child2"));
                Assert.Contains("克拉克", Txt(Rank + "txtListG/child0/child3"));
                Assert.Equal("北欧", Txt(Rank + "txtListG/child0/child6"));
                Assert.Equal("私聊", Txt(Rank + "txtListG/child0/btnTxt"));
                Assert.Contains("红胡子", Txt(Rank + "txtListG/child1/child1"));
                Assert.Equal("800", Txt(Rank + "txtListG/child1/child2"));
                Assert.False(Active(Rank + "txtListG/child2"));

                game.driver.Execute("click " + Rank + "myBtn");
                Assert.True(game.Until(() => InGame.Notices().Contains("你暂未进入排名")), "no not-ranked notice");
                Assert.Equal(1, game.Count("FETCH RankList"));

                // The player at rank 13, six rows a page: "look at myself" asks for page 3.
                messages.down.RankList mine = new messages.down.RankList { type = 6, userorder = 13, pagenum = 2, pagecount = 3 };
                game.Answer(() => game.driver.Execute("click " + Rank + "page/nextBtn"), 0, mine);
                Assert.True(game.Until(() => Txt(Rank + "pageTxt") == "2/3"), "no next page");
                Assert.False(Active(Rank + "txtListG/child0"));
                messages.down.RankList third = new messages.down.RankList { type = 6, userorder = 13, pagenum = 3, pagecount = 3 };
                game.Answer(() => game.driver.Execute("click " + Rank + "myBtn"), 0, third);
                Assert.True(game.Until(() => Txt(Rank + "pageTxt") == "3/3"), "no own page");

                game.Answer(() => game.driver.Execute("click " + Rank + "page/prevBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("3/3", Txt(Rank + "pageTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The fleet from the main UI's ship button: the deployed row (PlayGame.json's masterList)
        /// and the shipyard (the other ship). Deploying the yard ship (ReplaceShip) moves it to
        /// the row; an error reply keeps the fleet; taking a ship off sends the row without it
        /// (both off: two yard rows); a full row of five refuses at once.
        /// </summary>
        [Fact]
        public void FleetQueueDeploysAndTakesOffShips()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/shipBtn");
                Assert.True(game.Until(() => Active(Queue + "txtListG/child0/txt0")), "no fleet");
                Assert.Contains("卡拉维尔", Txt(Queue + "nameTxtG/child0"));
                Assert.False(Active(Queue + "nameTxtG/child1"));
                Assert.Contains("克拉克", Txt(Queue + "txtListG/child0/txt0"));
                Assert.Equal("3", Txt(Queue + "txtListG/child0/txt1"));
                Assert.Equal("180", Txt(Queue + "txtListG/child0/txt2"));
                Assert.Equal("1/1", Txt(Queue + "pageTxt"));

                game.Answer(() => game.driver.Execute("click " + Queue + "btnG/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(new[] { 101 }, Proxies.ship.masterList.ToArray());

                game.driver.Execute("click " + Queue + "btnG/child0");
                Assert.True(game.Until(() => Active(Queue + "nameTxtG/child1")), "ship not deployed");
                Assert.Equal(2, game.Count("FETCH ReplaceShip"));
                Assert.Equal(new[] { 101, 102 }, Proxies.ship.masterList.ToArray());
                Assert.Contains("克拉克", Txt(Queue + "nameTxtG/child1"));
                Assert.False(Active(Queue + "txtListG/child0"));

                game.driver.Execute("click " + Queue + "iconG/child0");
                Assert.True(game.Until(() => Active(Queue + "txtListG/child0")), "ship not taken off");
                Assert.Equal(new[] { 102 }, Proxies.ship.masterList.ToArray());
                Assert.Contains("卡拉维尔", Txt(Queue + "txtListG/child0/txt0"));
                Assert.Contains("克拉克", Txt(Queue + "nameTxtG/child0"));

                // The last ship taken off too (the client lets it go): both ships in the yard.
                game.driver.Execute("click " + Queue + "iconG/child0");
                Assert.True(game.Until(() => Active(Queue + "txtListG/child1")), "no second yard ship");
                Assert.Empty(Proxies.ship.masterList);
                Assert.Contains("卡拉维尔", Txt(Queue + "txtListG/child0/txt0"));
                Assert.Contains("克拉克", Txt(Queue + "txtListG/child1/txt0"));
                Assert.False(Active(Queue + "nameTxtG/child0"));

                // Five deployed: the yard ship is refused without a request.
                Proxies.ship.masterList.AddRange(new[] { 201, 202, 203, 204, 205 });
                game.driver.Execute("click " + Queue + "btnG/child0");
                Assert.True(game.Until(() => InGame.Notices().Contains("出战队列已满,请先卸下出战船只")), "no full-row notice");
                Assert.Equal(4, game.Count("FETCH ReplaceShip"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The mall from the main UI's VIP button: the VIP pages (data vip rows, replies VipUI)
        /// and the bar; the charge tab's packages (replies/PurchaseUI.json, by order); buying one
        /// goes through the payment choice to the Google order and the billing stand-in, which
        /// does not pay, so nothing is granted. A failed package list shows the error, is not
        /// kept, and is asked for again.
        /// </summary>
        [Fact]
        public void MallVipAndChargeGrantNothingUnpaid()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/vipBtn");
                Assert.True(game.Until(() => Active(Mall + "vip/titleTxt")), "no VIP page");
                Assert.Equal(1, game.Count("FETCH VipUI"));
                Assert.Equal("VIP1特权", Txt(Mall + "vip/titleTxt"));
                Assert.Equal("1/3", Txt(Mall + "vip/page/txt"));
                Assert.Equal("再购买100金币即可升级到VIP1", Txt(Mall + "barTxt/introTxt"));
                game.driver.Execute("click " + Mall + "vip/page/nextBtn");
                Assert.Equal("VIP2特权", Txt(Mall + "vip/titleTxt"));
                Assert.Equal("2/3", Txt(Mall + "vip/page/txt"));

                // The charge tab: an error first, then the list.
                game.Answer(() => game.driver.Execute("click " + Mall + "tab/child1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.False(Active(Mall + "charge"));
                Assert.False(Active(Mall + "vip"));
                Transform tabs = GameObject.Find(Mall + "tab").transform;
                tabs.GetChild(3).GetComponent<Button>().onClick.Invoke();
                Assert.True(Active(Mall + "vip"));
                tabs.GetChild(1).GetComponent<Button>().onClick.Invoke();
                Assert.True(game.Until(() => Active(Charge + "txtListGroup/child0(Clone)")), "no packages");
                Assert.Equal(2, game.Count("FETCH PurchaseUI"));
                Assert.Equal("60金币", Txt(Charge + "txtListGroup/child0/tongbaoTxt"));
                Assert.Equal("US$0.99", Txt(Charge + "txtListGroup/child0/priceTxt"));
                Assert.Equal("600金币", Txt(Charge + "txtListGroup/child0(Clone)/tongbaoTxt"));
                Assert.Equal("限购2次", Txt(Charge + "txtListGroup/child0(Clone)/tipsTxt"));
                Assert.True(Active(Charge + "txtListGroup/child0(Clone)/t0"));
                Assert.False(Active(Charge + "txtListGroup/child0/t0"));

                game.driver.Execute("click " + Charge + "btnG/child0");
                Assert.True(game.Until(() => Active("uiCanvas/payChooseCn(Clone)/totalTxt")), "no payment choice");
                Assert.Equal("US$0.99", Txt("uiCanvas/payChooseCn(Clone)/totalTxt"));
                Assert.Equal("60金币", Txt("uiCanvas/payChooseCn(Clone)/tongbaoTxt"));
                game.driver.Execute("click uiCanvas/payChooseCn(Clone)/btnWx");
                Assert.True(game.Until(() => game.Count("FETCH OrderGoogle") == 1 && game.Handled("OrderGoogle")), "no order");
                game.driver.Frames(30);
                Assert.Equal(0, game.Count("FETCH PurchaseGoogle"));
                Assert.Equal(100, Proxies.player.vo.tongbao);
                Assert.Equal(0, Proxies.player.vo.vipLevel);
                Assert.True(Active(Charge + "txtListGroup/child0"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// First top-up from the main UI's button (replies/FirstRechargeUI.json): the rewards and,
        /// not topped up, the buy button, which opens the mall's charge tab in its place. Once topped up (2)
        /// the claim button shows; a failed claim keeps the panel, the claim
        /// (replies/GetFirstRecharge.json) records the state and closes it.
        /// </summary>
        [Fact]
        public void FirstRechargeBuysOrClaims()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/firstBtn");
                Assert.True(game.Until(() => Active(First + "iconTxtG/child0")), "no first top-up");
                Assert.Equal("5", Txt(First + "iconTxtG/child0"));
                Assert.Equal("1", Txt(First + "iconTxtG/child1"));
                Assert.False(Active(First + "iconGroup/child2"));
                Assert.Equal("购买金币", Txt(First + "btn1Txt"));
                Assert.False(Active(First + "btn0"));
                game.driver.Execute("click " + First + "btn1");
                Assert.True(game.Until(() => Active(Charge + "txtListGroup/child0")), "no charge tab");
                Assert.Null(GameObject.Find("uiCanvas/firstrecharge(Clone)"));
                game.driver.Execute("click " + Mall + "bg/closeBtn");
                game.driver.Execute("click uiCanvas/mainui/top/firstBtn");
                Assert.True(game.Until(() => Active(First + "iconTxtG/child0")), "no first top-up again");

                mall.model.FirstRechargeModel pm = (mall.model.FirstRechargeModel)typeof(mall.FirstRecharge).GetField("pm", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(GameObject.Find("uiCanvas/firstrecharge(Clone)").GetComponent<mall.FirstRecharge>());
                messages.down.FirstRechargeUI paid = new messages.down.FirstRechargeUI { firstRecharge = 2 };
                paid.itemlist.Add(new messages.down.IdNum { id = 1001, num = 5 });
                game.Answer(() => pm.FirstRechargeUI(), 0, paid);
                Assert.True(game.Until(() => Active(First + "btn0")), "no claim button");
                Assert.False(Active(First + "btn1"));

                game.Answer(() => game.driver.Execute("click " + First + "btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(First + "btn0"));

                game.driver.Execute("click " + First + "btn0");
                Assert.True(game.Until(() => Proxies.player.vo.firstRecharge == 3), "not claimed");
                Assert.False(Active("uiCanvas/mainui/top/firstBtn"));
                Assert.Equal(2, game.Count("FETCH GetFirstRecharge"));
                Assert.True(game.Until(() => !Active(First + "btn0")), "panel not closed");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The settings from the main UI's 设置: turning off 显示帮助按钮 keeps the switch
        /// (MySaveProxy) and takes the top bar's help button away at once.
        /// </summary>
        [Fact]
        public void SettingsHelpSwitchHidesTheHelpButton()
        {
            using (InGame game = new InGame())
            {
                Assert.True(Active("uiCanvas/mainui/top/helpBtn"));
                game.driver.Execute("click uiCanvas/mainui/top/sysBtn");
                Assert.True(game.Until(() => Active("uiCanvas/setup(Clone)/helpToggle")), "no settings");
                game.driver.Execute("click uiCanvas/setup(Clone)/helpToggle");
                Assert.False(Proxies.save.useHelp);
                Assert.False(Active("uiCanvas/mainui/top/helpBtn"));
            }
        }

        /// <summary>
        /// The sea map: leaving port (replies/LeavePort.json) loads the Map scene, whose SceneDone
        /// notice (replies/SceneDone.json) builds the player's fleet with its name and power.
        /// Fleets that come into view (SceneAoi) get theirs (red, of another camp), follow their lines (SceneLineUp) and
        /// are listed by the nearby-ships panel; one that leaves goes from both, a view of the
        /// player's own team builds nothing.
        /// </summary>
        [Fact]
        public void SeaMapShowsThePlayerAndNearbyFleets()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2");
                string me = "ship/" + Proxies.player.vo.name + "/shipIntro(Clone)/";
                Assert.True(game.Until(() => Engine.ActiveScene == "Map" && Active(me + "txt")), "no player fleet at sea");
                Assert.Equal(1, game.Count("FETCH LeavePort"));
                Assert.Equal(2, Proxies.player.vo.zone.type);
                Assert.Equal(Proxies.player.vo.name, Txt(me + "txt"));
                Assert.Equal("100", GameObject.Find(me + "powerTxt").GetComponent<TMPro.TextMeshPro>().text);

                messages.down.SceneAoi aoi = new messages.down.SceneAoi();
                aoi.enter.Add(Fleet(1, "我自己", 300));
                aoi.enter.Add(Fleet(2, "黑胡子", 320));
                aoi.enter.Add(Fleet(3, "红胡子", 340));
                game.Push("SceneAoi", aoi);
                Assert.True(game.Until(() => map.Map._instance.roleList.Count == 2), "no fleets in view");
                Assert.Equal("黑胡子", Txt("ship/黑胡子/shipIntro(Clone)/txt"));
                Assert.Equal("红胡子", Txt("ship/红胡子/shipIntro(Clone)/txt"));
                Assert.Null(GameObject.Find("ship/我自己"));
                // Another camp's names are red; the player's own are not.
                Assert.Equal(Color.red, GameObject.Find("ship/黑胡子/shipIntro(Clone)/txt").GetComponent<Text>().color);
                Assert.NotEqual(Color.red, GameObject.Find(me + "txt").GetComponent<Text>().color);

                messages.down.SceneLineUp lines = new messages.down.SceneLineUp();
                messages.down.SceneLineUp.LineInfo line = new messages.down.SceneLineUp.LineInfo { id = 2 };
                line.line.Add(new messages.down.Pos { x = 330, y = 200 });
                line.line.Add(new messages.down.Pos { x = 360, y = 210 });
                lines.linelist.Add(line);
                game.Push("SceneLineUp", lines);
                Vector3 before = GameObject.Find("ship/黑胡子").transform.GetChild(0).position;
                Assert.True(game.Until(() => GameObject.Find("ship/黑胡子").transform.GetChild(0).position != before), "the fleet does not sail its line");

                game.driver.Execute("click uiCanvas/mainui/info/watchBtn");
                string list = "uiCanvas/nearbyship(Clone)/ship/view/content/nameGroup/";
                Assert.True(game.Until(() => Active(list + "name(Clone)")), "no nearby list");
                Assert.Equal("黑胡子", Txt(list + "name"));
                Assert.Equal("红胡子", Txt(list + "name(Clone)"));

                messages.down.SceneAoi leave = new messages.down.SceneAoi();
                leave.leave.Add(3);
                game.Push("SceneAoi", leave);
                Assert.True(game.Until(() => map.Map._instance.roleList.Count == 1), "the fleet did not leave");
                Assert.True(game.Until(() => GameObject.Find("ship/红胡子") == null), "the fleet is still shown");
                Assert.True(game.Until(() => !Active(list + "name(Clone)")), "the nearby list keeps it");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The console's touch on the open sea, right of the screen's centre: the fleet sails east
        /// from LeavePort.json's (300, 200), its route sent (SceneLine) and its moves (Pos).
        /// </summary>
        [Fact]
        public void TouchOnTheSeaSailsTheFleetThere()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2");
                Assert.True(game.Until(() => Engine.ActiveScene == "Map" && Active("ship/" + Proxies.player.vo.name)), "no player fleet at sea");
                Assert.Equal(300, Proxies.map.lx);
                game.driver.Execute("touch 1000 360");
                Assert.True(game.Until(() => game.Count("INFO Pos") > 0), "no Pos");
                Assert.Equal(1, game.Count("FETCH SceneLine"));
                Assert.Equal(new List<int> { 317, 200 }, Proxies.map.targetPoint);
                Assert.True(Proxies.map.lx > 300 && Proxies.map.ly == 200, "the fleet did not sail east");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>A fleet of one ship (data ship 1) at (x, 200), of camp 2.</summary>
        private static messages.down.EnterInfo Fleet(int id, string name, int x)
        {
            messages.down.EnterInfo e = new messages.down.EnterInfo { id = id, name = name, campid = 2, server = "1", x = x, y = 200, speed = 10, power = 500 };
            e.teamres.Add(new messages.down.EnterInfo.TeamRes { id = 1, shipid = id * 100 + 1 });
            return e;
        }

        /// <summary>
        /// A road: leaving port onto a sea route (the LeavePort reply's road zone) loads the Road
        /// scene with the route's name and ports; the SceneDone notice (replies/SceneDone.json)
        /// places the ship and the events on the way; an ended event goes; the Arrive notice at
        /// the route's end leaves the road for the port.
        /// </summary>
        [Fact]
        public void RoadShowsItsEventsAndLeavesForThePort()
        {
            using (InGame game = new InGame())
            {
                messages.down.LeavePort leave = new messages.down.LeavePort { zone = Zone(3, 0, 3, 50, 0), id = 1, speed = 10 };
                game.Answer(() => game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2"), 0, leave);
                string ui = "uiCanvas/roadUI(Clone)/";
                Assert.True(game.Until(() => Engine.ActiveScene == "Road" && GameObject.Find("ship/商船") != null), "not on the road");
                Assert.Equal("威尼斯-里斯本外海", Txt(ui + "nameTxt"));
                Assert.Equal("威尼斯", Txt(ui + "startTxt"));
                Assert.Equal("里斯本", Txt(ui + "endTxt"));
                Assert.Equal(200f, GameObject.Find("ship/海盗船").transform.position.x);
                Assert.Equal(400f, GameObject.Find("ship/商船").transform.position.x);

                game.Push("EventEnd", new messages.down.EventEnd { id = 11 });
                Assert.True(game.Until(() => GameObject.Find("ship/海盗船") == null), "the ended event stays");
                Assert.NotNull(GameObject.Find("ship/商船"));

                messages.down.Arrive arrive = new messages.down.Arrive { zone = Zone(1, 3, 0, 120, 220), id = 1 };
                game.Push("Arrive", arrive);
                Assert.True(game.Until(() => Engine.ActiveScene == "City"), "the road is not left");
                Assert.Equal(3, Proxies.player.vo.zone.cityid);
                Assert.Empty(Engine.Exceptions);
            }
        }

        private static messages.down.Zone Zone(int type, int cityid, int roadid, int x, int y)
        {
            messages.down.Zone z = new messages.down.Zone { type = type, sceneid = 1, cityid = cityid, roadid = roadid };
            z.pos.Add(x);
            z.pos.Add(y);
            return z;
        }

        /// <summary>
        /// Level up with cards, from the captain screen's card button: the captain exp cards of
        /// the depot (PlayGame.json's itemlist, data item 66 rows) listed by quality, one of each
        /// chosen; a failed use keeps them; the use (replies/UseCaptainExp.json) spends a card,
        /// gives the captains their experience and lists the cards anew.
        /// </summary>
        [Fact]
        public void ExpCardsLevelTheCaptains()
        {
            using (InGame game = new InGame())
            {
                string content = "uiCanvas/shiplvup(Clone)/cards/view/content/";
                string cards = content + "txtListG/";
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/heroBtn");
                Assert.True(game.Until(() => Active("uiCanvas/captain(Clone)/cardBtn")), "no captain screen");
                game.driver.Execute("click uiCanvas/captain(Clone)/cardBtn");
                Assert.True(game.Until(() => Active(cards + "child0(Clone)/numTxt")), "no exp cards");
                Assert.Equal("使用后,所有船长都能获得经验", Txt("uiCanvas/shiplvup(Clone)/tips"));
                // Three captain cards (type 66) in the depot: 1001 and 6601 (quality 1), 6602
                // (quality 2), by quality; row 0 is the template, the next rows its clones.
                Assert.Equal("items_1001", Row(content + "iconGroup", 0).Find("face").GetComponent<Image>().sprite.name);
                Assert.Equal("items_6601", Row(content + "iconGroup", 1).Find("face").GetComponent<Image>().sprite.name);
                Assert.Equal("items_6602", Row(content + "iconGroup", 2).Find("face").GetComponent<Image>().sprite.name);
                Assert.Equal("3", RowTxt(cards, 1, "numTxt"));
                Assert.Equal("1/3", RowTxt(cards, 1, "txt"));
                Assert.Equal("2", RowTxt(cards, 2, "numTxt"));

                game.Answer(() => game.driver.Execute("click uiCanvas/shiplvup(Clone)/btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("3", RowTxt(cards, 1, "numTxt"));
                Assert.Equal(0, Proxies.captain.GetCaptain(1).exp);

                game.driver.Execute("click uiCanvas/shiplvup(Clone)/btn");
                Assert.True(game.Until(() => RowTxt(cards, 1, "numTxt") == "2"), "cards not listed anew");
                Assert.Equal(2, game.Count("FETCH UseCaptainExp"));
                Assert.Equal("1/2", RowTxt(cards, 1, "txt"));
                Assert.Equal(50, Proxies.captain.GetCaptain(1).exp);
                Assert.Equal(50, Proxies.captain.GetCaptain(2).exp);
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
