using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using managers;
using service.websocket;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs chat, city, dare, depot, diaobao and exchange: each screen opened the way the
    /// program opens it (the chat line, the port's buttons, the main UI's buttons, MenuProxy),
    /// against the server stand-in's reply files (stubs/GameServer/replies: ChatMessageLaba,
    /// ChatMessageCamp, ChatYuanyangServer, Gm, LeavePort, ExEnter, ExBuy, ExSell, ExUnlock,
    /// UseDepot, Resolve, DareEnter, DareAward, DareRankList, TreasureWatch, DiaobaoStart,
    /// DiaobaoYY, DiaobaoRareWatch).
    /// </summary>
    [Collection("engine")]
    public class PortTests
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string Chat = "uiCanvas/chat/";
        private const string Port = "sceneCanvas/cityUI1(Clone)/";
        private const string Ex = "uiCanvas/exchange(Clone)/";
        private const string Depot = "uiCanvas/depot(Clone)/";
        private const string Dare = "uiCanvas/dare(Clone)/";
        private const string Fish = "diaobaoParent/diaobao(Clone)/";

        // ------------------------------------------------------------------ chat

        /// <summary>
        /// The chat line opens the chat below the chat level with the level notice only; at the
        /// level it opens the body, a line goes out on the 全服 channel (ChatMessageLaba) and the
        /// server's line shows in the body; 势力 picked from the channel list sends
        /// ChatMessageCamp; an "@" line goes out as a GM order (Gm, whose notice posts
        /// "命令发送成功"); closing the body shows the chat line again with the last lines.
        /// </summary>
        [Fact]
        public void ChatSendsOnTheChosenChannelAndGmOrders()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click " + Chat + "lite");
                Assert.True(game.Until(() => InGame.Notices().Contains("贸易等级达到5才能聊天")), "no level notice");
                Assert.False(Active(Chat + "body"));
                Assert.EndsWith("贸易等级达到5才能聊天", Txt(Chat + "lite/txt"));

                // The player reaches the chat level.
                Proxies.player.vo.roleLevel = 5;
                game.driver.Execute("click " + Chat + "lite");
                Assert.True(Active(Chat + "body"));
                Assert.False(Active(Chat + "lite"));
                Assert.Equal("<color=#FFFF00>全服</color>", Txt(Chat + "body/channelTxt"));

                game.driver.Execute("type " + Chat + "body/input 大家好");
                messages.up.ChatMessageLaba laba = Up<messages.up.ChatMessageLaba>(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.Equal("<color=#FFFF00>[全服]</color>(北欧)" + Proxies.player.vo.name + ":<color=#FFFF00>大家好</color>", laba.msg);
                Assert.Equal("", GameObject.Find(Chat + "body/input").GetComponent<InputField>().text);
                Assert.True(game.Until(() => Txt(Chat + "body/scroll/view/content/txt").Contains("[喇叭](西欧)海鸥:大家好\r\n")), "no line from the server");

                // The channel list holds the two channels of Europe.
                game.driver.Execute("click " + Chat + "body/channelBtn");
                Assert.True(Active(Chat + "body/combo"));
                Assert.Equal("<color=#FFCC00>势力</color>", Txt(Chat + "body/combo/txts/child1"));
                game.driver.Execute("click " + Chat + "body/combo/btns/child1");
                Assert.False(Active(Chat + "body/combo"));
                Assert.Equal("<color=#FFCC00>势力</color>", Txt(Chat + "body/channelTxt"));
                Thread.Sleep(2100);
                game.driver.Execute("type " + Chat + "body/input 集合");
                messages.up.ChatMessageCamp camp = Up<messages.up.ChatMessageCamp>(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.EndsWith(":<color=#FFCC00>集合</color>", camp.msg);
                Assert.True(game.Until(() => Txt(Chat + "body/scroll/view/content/txt").Contains("[阵营](西欧)海鸥:集合")), "no camp line");

                game.driver.Execute("type " + Chat + "body/input @item#num:50#id:1001#x#level:3");
                List<Packet> order = Sent(() => game.driver.Click(Chat + "body/btn"));
                messages.up.Gm gm = Up<messages.up.Gm>(order);
                Assert.Equal(Packet.Mode.INFO, order[0].mode);
                Assert.Equal("item", gm.func);
                Assert.Equal(50, gm.num);
                Assert.Equal(1001, gm.id);
                Assert.True(game.Until(() => Txt(Chat + "body/scroll/view/content/txt").EndsWith("命令发送成功\r\n")), "no GM notice");

                game.driver.Execute("click " + Chat + "body/closeBtn");
                Assert.False(Active(Chat + "body"));
                Assert.True(Active(Chat + "lite"));
                string lite = Txt(Chat + "lite/txt");
                Assert.EndsWith("\r\n命令发送成功", lite);
                Assert.Equal(5, lite.Split("\r\n").Length - 1);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The rules of sending: a line within two seconds of the last is not sent ("请不要频繁发送");
        /// the same line again on the same channel is shown without being sent; an error reply
        /// shows its notice and adds no line; a "/" line (a desktop-only order) sends nothing and
        /// stays in the box.
        /// </summary>
        [Fact]
        public void ChatHoldsBackQuickRepeatsAndErrorReplies()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.vo.roleLevel = 5;
                game.driver.Execute("click " + Chat + "lite");
                string body = Chat + "body/scroll/view/content/txt";

                game.driver.Execute("type " + Chat + "body/input 早");
                game.Answer(() => game.driver.Execute("click " + Chat + "body/btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.DoesNotContain("早", Txt(body));

                game.driver.Execute("type " + Chat + "body/input 晚");
                Assert.Empty(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.EndsWith("请不要频繁发送\r\n", Txt(body));

                // The line that the error answered is the last one sent: sent again, it shows
                // here only.
                Thread.Sleep(2100);
                game.driver.Execute("type " + Chat + "body/input 早");
                Assert.Empty(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.EndsWith(":<color=#FFFF00>早</color>\r\n", Txt(body));
                Assert.Equal(1, game.Count("FETCH ChatMessageLaba"));

                game.driver.Execute("type " + Chat + "body/input /zhubao");
                Assert.Empty(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.Equal("/zhubao", GameObject.Find(Chat + "body/input").GetComponent<InputField>().text);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// In the Caribbean the channel list holds its three channels, 远洋 first; 本服 picked
        /// sends ChatYuanyangServer with the player's server, and the server's line shows.
        /// </summary>
        [Fact]
        public void ChatInTheCaribbeanSendsOnItsChannels()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                Proxies.player.vo.roleLevel = 5;
                game.driver.Execute("click " + Chat + "lite");
                Assert.Equal("<color=#FFFF00>远洋</color>", Txt(Chat + "body/channelTxt"));
                game.driver.Execute("click " + Chat + "body/channelBtn");
                Assert.Equal("<color=#00FF00>本服</color>", Txt(Chat + "body/combo/txts/child1"));
                Assert.Equal("<color=#FFCC00>势力</color>", Txt(Chat + "body/combo/txts/child2"));
                game.driver.Execute("click " + Chat + "body/combo/btns/child1");
                game.driver.Execute("type " + Chat + "body/input 你好");
                messages.up.ChatYuanyangServer up = Up<messages.up.ChatYuanyangServer>(Sent(() => game.driver.Click(Chat + "body/btn")));
                Assert.Equal("<color=#00FF00>[本服]</color>(" + Proxies.player.vo.server + ")" + Proxies.player.vo.name + ":<color=#00FF00>你好</color>", up.msg);
                Assert.True(game.Until(() => Txt(Chat + "body/scroll/view/content/txt").Contains("[本服](1)海鸥:你好")), "no line from the server");
                Assert.Empty(Engine.Exceptions);
            }
        }

        // ------------------------------------------------------------------ city

        /// <summary>
        /// The port's buttons; 出港 sends LeavePort, an error reply keeps the fleet in port with
        /// its notice, the reply (replies/LeavePort.json) puts it on the sea map. Entering a port
        /// (the map's ArrivePort reply) opens the city scene with that port's name.
        /// </summary>
        [Fact]
        public void CityLeavesAndEntersPort()
        {
            using (InGame game = new InGame())
            {
                Assert.Equal("威尼斯", Txt(Port + "nameTxt"));
                Assert.Equal("交易所", Txt(Port + "btn1Txt"));
                Assert.Equal("出港", Txt(Port + "btn2Txt"));

                game.Answer(() => game.driver.Execute("click " + Port + "btn2"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Equal("City", Engine.ActiveScene);

                Assert.IsType<messages.up.LeavePort>(Sent(() => game.driver.Click(Port + "btn2"))[0].msg);
                Assert.True(game.Until(() => Engine.ActiveScene == "Map"), "not at sea");
                Assert.Equal(managers.constant.ZoneType.ZONE_TYPE_SEA, Proxies.player.vo.zone.type);
                Assert.Equal(2, game.Count("FETCH LeavePort"));

                map.Map sea = UnityEngine.Object.FindObjectOfType<map.Map>();
                map.model.MapModel pm = (map.model.MapModel)typeof(map.Map).GetField("pm", F).GetValue(sea);
                messages.down.ArrivePort arrive = new messages.down.ArrivePort();
                arrive.zone = new messages.down.Zone { type = managers.constant.ZoneType.ZONE_TYPE_CITY, sceneid = 1, cityid = 3 };
                arrive.zone.pos.Add(120);
                arrive.zone.pos.Add(220);
                game.Answer(() => pm.ArrivePort(120, 220), 0, arrive);
                Assert.True(game.Until(() => Engine.ActiveScene == "City" && TextOf(Port + "nameTxt") == "里斯本"), "not in port");
                Assert.Equal("现位于:里斯本", Txt("uiCanvas/mainui/info/zoneTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        // ------------------------------------------------------------------ exchange

        /// <summary>
        /// The port's 交易所: ExEnter for this city, its goods (replies/ExEnter.json: two on sale,
        /// one locked) and the fleet's rum from the other camp, to sell here; buying silk
        /// (ExBuy) refills the flagship's hold and leaves goods that sell only in the other camp;
        /// an error reply to a buy shows its notice and changes nothing.
        /// </summary>
        [Fact]
        public void ExchangeShowsGoodsAndBuys()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click " + Port + "btn1");
                Assert.True(game.Until(() => game.Count("FETCH ExEnter") == 1 && game.Handled("ExEnter")), "no market request");
                Assert.True(game.Until(() => TextOf(Ex + "nameTxt/child1") != null && Txt(Ex + "nameTxt/child1").Contains("香料")), "no market");
                Assert.Contains("丝绸", Txt(Ex + "nameTxt/child0"));
                Assert.Equal("100", Txt(Ex + "moneyTxt/child0"));
                Assert.Equal("20", Txt(Ex + "iconTxt/child0"));
                Assert.Equal(new[] { "买入", "买入", "解锁" }, new[] { 0, 1, 2 }.Select(i => Txt(Ex + "btnTxt/child" + i)).ToArray());
                Assert.False(Active(Ex + "btnG/child3"));
                Assert.Equal("10/100", Txt(Ex + "cargoIconTxt/child0"));
                Assert.Equal("2000", Txt(Ex + "totalTxt"));
                Assert.Equal("500", Txt(Ex + "profitTxt"));
                Assert.Equal("卖出", Txt(Ex + "sellBtnTxt"));

                game.Answer(() => game.driver.Execute("click " + Ex + "btnG/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("10/100", Txt(Ex + "cargoIconTxt/child0"));

                messages.up.ExBuy buy = Up<messages.up.ExBuy>(Sent(() => game.driver.Click(Ex + "btnG/child0")));
                Assert.Equal(1, buy.goodsid);
                Assert.True(game.Until(() => Txt(Ex + "cargoIconTxt/child0") == "20/100"), "hold not refilled");
                Assert.Equal(1, Proxies.ship.GetShip(101).cargo.goodsid);
                Assert.Equal(8000, Proxies.player.vo.money);
                Assert.Equal("110", Txt(Ex + "moneyTxt/child0"));
                Assert.Equal("0", Txt(Ex + "iconTxt/child0"));
                Assert.Contains("船长技能节省50银币", Txt(Chat + "lite/txt"));
                // Silk is of this camp: it sells in the other one only.
                Assert.Equal("这些货物只能在西欧卖出", TextOf(Ex + "sellTxt"));
                Assert.Equal("卖出导航", Txt(Ex + "sellBtnTxt"));
                Assert.False(Active(Ex + "totalTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Unlocking and selling: a locked good of a higher trade level gives the level notice,
        /// the second of two locked goods the in-order notice; the first opens the unlock choice,
        /// whose 银币解锁 sends ExUnlock with currency 1 and opens the good. Selling: with no
        /// licence left the gold prompt comes first; status 24 names the other camp; the reply
        /// empties the hold and posts the skill bonus.
        /// </summary>
        [Fact]
        public void ExchangeUnlocksInOrderAndSells()
        {
            using (InGame game = new InGame())
            {
                messages.down.ExEnter enter = new messages.down.ExEnter();
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 1, num = 5, price = 100, isOpen = true, currency = 1 });
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 3, num = 0, price = 300, isOpen = false, currency = 1 });
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 4, num = 0, price = 400, isOpen = false, currency = 1 });
                enter.shipList.Add(new messages.down.SellInfo { shipid = 101, cargo = new messages.down.Cargo { goodsid = 3, num = 10 }, sale = 2000, profit = 500 });
                game.Answer(() => { game.driver.Execute("click " + Port + "btn1"); game.driver.Frames(1); }, 0, enter);
                Assert.True(game.Until(() => TextOf(Ex + "btnTxt/child2") == "解锁"), "no market");

                game.driver.Execute("click " + Ex + "btnG/child2");
                Assert.True(game.Until(() => InGame.Notices().Contains("需要依次解锁货物")), "no in-order notice");
                Proxies.player.vo.roleLevel = 0;
                game.driver.Execute("click " + Ex + "btnG/child1");
                Assert.True(game.Until(() => InGame.Notices().Contains("贸易等级不足，请先完成主线任务")), "no level notice");
                Proxies.player.vo.roleLevel = 1;
                Assert.Null(GameObject.Find("uiCanvas/MoneyAlert2(Clone)"));

                game.driver.Execute("click " + Ex + "btnG/child1");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert2(Clone)/btn0")), "no unlock choice");
                messages.up.ExUnlock unlock = Up<messages.up.ExUnlock>(Sent(() => game.driver.Click("uiCanvas/MoneyAlert2(Clone)/btn0")));
                Assert.Equal(3, unlock.goodsid);
                Assert.Equal(1, unlock.currency);
                Assert.True(game.Until(() => TextOf(Ex + "btnTxt/child1") == "买入"), "not unlocked");
                Assert.Contains(3, Proxies.player.vo.openGoods);
                Assert.Equal(9500, Proxies.player.vo.money);

                game.Answer(() => game.driver.Execute("click " + Ex + "sellBtn"), 24);
                Assert.True(game.Until(() => InGame.Notices().Contains("该货物只能在西欧出售")), "no camp notice");

                Proxies.player.vo.snum = 0;
                Assert.Empty(Sent(() => game.driver.Click(Ex + "sellBtn")));
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/MoneyAlert(Clone)") != null), "no licence prompt");
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/bg/closeBtn");
                Proxies.player.vo.snum = 100;

                Assert.IsType<messages.up.ExSell>(Sent(() => game.driver.Click(Ex + "sellBtn"))[0].msg);
                Assert.True(game.Until(() => Txt(Ex + "cargoIconTxt/child0") == "0/100"), "hold not emptied");
                Assert.Null(Proxies.ship.GetShip(101).cargo);
                Assert.Equal(12000, Proxies.player.vo.money);
                Assert.Equal(99, Proxies.player.vo.snum);
                Assert.Contains("船长技能额外获利80银币", Txt(Chat + "lite/txt"));
                Assert.Equal("在上方买入货物", TextOf(Ex + "sellTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The region's exchange (a carib port's, MenuProxy.ShowCaribExchange as the camp-3 port's
        /// 交易所 opens it): ExEnterYY for the port (replies/ExEnterYY.json: the wanted goods, the
        /// port's specialty and the fleet's cargo); selling sends ExSellYY unforced while
        /// licences and the port's want last, and forced after the gold prompt when the want
        /// is used up; an error reply changes nothing; the reply lowers the want; the profit
        /// ranking (ExWatchYY) lists two.
        /// </summary>
        [Fact]
        public void CaribExchangeSellsToThePortsWant()
        {
            using (InGame game = new InGame())
            {
                // A carib port, which the carib's entry puts the player in.
                Proxies.player.vo.zone.sceneid = 3;
                Proxies.player.vo.zone.cityid = 41;
                string yy = "uiCanvas/caribexchange(Clone)/";
                Proxies.menu.ShowCaribExchange();
                Assert.True(game.Until(() => TextOf(yy + "txtG/needNumTxt") == "40"), "no carib market");
                Assert.Contains("香料", Txt(yy + "txtG/needTxt"));
                Assert.Equal("威尼斯", Txt(yy + "txtG/needCityTxt"));
                Assert.Equal("20%", Txt(yy + "txtG/needProfitTxt"));
                Assert.Contains("兴旺", Txt(yy + "txtG/bizTxt"));
                Assert.Contains("蔗糖", Txt(yy + "txtG/goodsTxt"));
                Assert.Equal("拿骚", Txt(yy + "txtG/cityNameTxt"));
                Assert.Equal("10/100", Txt(yy + "cargoIconTxt/child0"));

                game.Answer(() => game.driver.Execute("click " + yy + "sellBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("40", Txt(yy + "txtG/needNumTxt"));
                Assert.Equal("10/100", Txt(yy + "cargoIconTxt/child0"));

                messages.up.ExSellYY sell = Up<messages.up.ExSellYY>(Sent(() => game.driver.Click(yy + "sellBtn")));
                Assert.False(sell.isForced);
                Assert.True(game.Until(() => Txt(yy + "txtG/needNumTxt") == "30"), "want not lowered");
                Assert.Equal("0/100", Txt(yy + "cargoIconTxt/child0"));
                Assert.Equal(11500, Proxies.player.vo.money);
                Assert.Contains("城主额外获利60银币", Txt(Chat + "lite/txt"));

                exchange.model.CaribExchangeModel pm = (exchange.model.CaribExchangeModel)typeof(exchange.CaribExchange).GetField("pm", F).GetValue(GameObject.Find("uiCanvas/caribexchange(Clone)").GetComponent<exchange.CaribExchange>());
                pm.data.needNum = 0;
                Assert.Empty(Sent(() => game.driver.Click(yy + "sellBtn")));
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") == "当前城市需求货物数量为0,是否花费" + managers.data.VariableData.CaribSellForced() + "金币强行卖出?"), "no forced prompt");
                Assert.True(Up<messages.up.ExSellYY>(Sent(() => game.driver.Click("uiCanvas/MoneyAlert(Clone)/btn0"))).isForced);

                game.driver.Execute("click " + yy + "rankBtn");
                string rank = "uiCanvas/caribexchangerank(Clone)/txtG/";
                Assert.True(game.Until(() => TextOf(rank + "child0/child2") == "9000"), "no ranking");
                Assert.Contains("黑胡子", Txt(rank + "child0/child1"));
                Assert.Equal("3", Txt(rank + "child0/child3"));
                Assert.Contains("海鸥", Txt(rank + "child1/child1"));
                Assert.False(Active(rank + "child2"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        // ------------------------------------------------------------------ depot

        /// <summary>
        /// The main UI's depot: a tab for each stock class (data/stock_class.json), the tab's
        /// items; an item picked shows its info and the buttons its flags allow; 使用 sends
        /// UseDepot (an error reply: its notice, the count stays), the reply's count shows;
        /// the cannon on the second tab resolves (data/resolve.json) through the resolve panel
        /// (Resolve), which stays open on an error reply and closes on the reply.
        /// </summary>
        [Fact]
        public void DepotUsesAndResolvesItems()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/depotBtn");
                Assert.True(game.Until(() => TextOf(Depot + "iconTxtGroup/child0") == "3"), "no depot");
                Assert.Equal("道具", Txt(Depot + "tabTxtGroup/child0"));
                Assert.Equal("装备", Txt(Depot + "tabTxtGroup/child1"));
                Assert.False(Active(Depot + "usedBtn"));

                game.driver.Execute("click " + Depot + "iconGroup/child0");
                Assert.Contains("补给箱", Txt(Depot + "nameTxt"));
                Assert.Equal("10银币", Txt(Depot + "info/view/content/recoveryTxt/txt"));
                Assert.True(Active(Depot + "usedBtn"));
                Assert.False(Active(Depot + "recycleBtn"));
                Assert.False(Active(Depot + "resolveBtn"));

                game.Answer(() => game.driver.Execute("click " + Depot + "usedBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(3, Proxies.item.GetItemByStock(26).count);

                messages.up.UseDepot use = Up<messages.up.UseDepot>(Sent(() => game.driver.Click(Depot + "usedBtn")));
                Assert.Equal(26, use.stockId);
                Assert.True(game.Until(() => Txt(Depot + "iconTxtGroup/child0") == "2"), "count not updated");
                Assert.Equal(10000, Proxies.player.vo.money);

                game.driver.Execute("click " + Depot + "tabGroup/child1");
                game.driver.Execute("click " + Depot + "iconGroup/child1");
                Assert.Contains("铁炮", Txt(Depot + "nameTxt"));
                Assert.False(Active(Depot + "usedBtn"));
                game.driver.Execute("click " + Depot + "resolveBtn");
                Assert.True(Active(Depot + "resolve"));
                Assert.Contains("船长经验书", Txt(Depot + "resolve/itemName2"));
                Assert.Equal("2", Txt(Depot + "resolve/txt1"));
                game.Answer(() => game.driver.Execute("click " + Depot + "resolve/okBtn"), 40);
                Assert.True(game.Until(() => InGame.Notices().Contains(framework.service.Errors.ReadError(40))), "no error notice");
                Assert.True(Active(Depot + "resolve"));
                Assert.Equal(2, Proxies.item.GetItemByStock(7).count);
                messages.up.Resolve resolve = Up<messages.up.Resolve>(Sent(() => game.driver.Click(Depot + "resolve/okBtn")));
                Assert.Equal(7, resolve.stocklist[0].id);
                Assert.Equal(1, resolve.stocklist[0].num);
                Assert.True(game.Until(() => !Active(Depot + "resolve")), "resolve panel still open");
                Assert.Equal(1, Proxies.item.GetItemByStock(7).count);
                Assert.Equal(5, Proxies.item.GetItemByStock(1).count);
                // A single one shows no number.
                Assert.True(game.Until(() => Txt(Depot + "iconTxtGroup/child1") == ""), "count not updated");
                Assert.Empty(Engine.Exceptions);
            }
        }

        // ------------------------------------------------------------------ dare

        /// <summary>
        /// The main UI's camp fight: its menu (only the ranking match is open), the ranking match
        /// (replies/DareEnter.json), claiming the award (DareAward; an error reply keeps the
        /// button), the award table, the share, the full
        /// ranking (DareRankList) and the records; closing leaves (DareLeave).
        /// </summary>
        [Fact]
        public void DareShowsTheRankingMatchAndItsPanels()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/campFightBtn");
                Assert.True(game.Until(() => Active("uiCanvas/campfightMenu(Clone)/btn1")), "no camp fight menu");
                game.driver.Execute("click uiCanvas/campfightMenu(Clone)/btn1");
                Assert.True(game.Until(() => InGame.Notices().Contains("该功能暂未开放")), "no notice");

                game.driver.Execute("click uiCanvas/campfightMenu(Clone)/btn0");
                Assert.True(game.Until(() => TextOf(Dare + "topRoleTxt") == "黑胡子"), "no ranking match");
                Assert.Equal("9000", GameObject.Find(Dare + "topPowerTxt").GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.Equal("当前排名:10", Txt(Dare + "myRankTxt"));
                Assert.Equal("您昨日排名第12,可以领取以下奖励", Txt(Dare + "tipsTxt"));
                // Rows start with the second rival: the first is the top one.
                Assert.Contains("海鸥", Txt(Dare + "nameTxtG/child0"));
                Assert.Equal("3200", GameObject.Find(Dare + "powerTxtG/child0").GetComponent<TMPro.TextMeshProUGUI>().text);
                // Records newest first.
                string[] lines = Txt(Dare + "historyTxt").Split('\n');
                Assert.Contains("信天翁", lines[0]);
                Assert.Contains("海鸥", lines[1]);
                Assert.Contains("红胡子", Txt(Dare + "role2Txt"));
                Assert.True(Active(Dare + "awardBtn"));
                Assert.False(Active(Dare + "awardStatusTxt"));

                game.Answer(() => game.driver.Execute("click " + Dare + "awardBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(Dare + "awardBtn"));
                int status = Proxies.player.vo.dareAwardStatus;
                game.driver.Execute("click " + Dare + "awardBtn");
                Assert.True(game.Until(() => Active(Dare + "awardStatusTxt")), "award not claimed");
                Assert.NotEqual(2, status);
                Assert.False(Active(Dare + "awardBtn"));
                Assert.Equal(2, Proxies.player.vo.dareAwardStatus);
                Assert.Equal(5, Proxies.item.GetItemByStock(1).count);

                game.driver.Execute("click " + Dare + "awardInfoBtn");
                string award = "uiCanvas/dareaward(Clone)/";
                Assert.True(game.Until(() => TextOf(award + "tabTxtG/child0") == "1-10级"), "no award table");
                Assert.Equal("11-20级", TextOf(award + "tabTxtG/child1"));
                Assert.Equal("第1名", Txt(award + "body/view/content/txtGroup/child0/txt"));
                Assert.Equal("第2-10名", Txt(award + "body/view/content/txtGroup/child0(Clone)/txt"));
                game.driver.Execute("click " + award + "bg/closeBtn");

                // The share (data/share.json's dare row), on this platform of Facebook sign-in, goes
                // to the Facebook helper.
                game.driver.Execute("click " + Dare + "sharebtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/share(Clone)/txt") == "参加排名赛，分享给好友吧"), "no share");
                List<string> logged = new List<string>();
                Application.LogCallback log = (line, stack, type) => { lock (logged) logged.Add(line); };
                Application.logMessageReceived += log;
                game.driver.Execute("click uiCanvas/share(Clone)/btn");
                Application.logMessageReceived -= log;
                Assert.Contains("Android (no device): com.lorronex.signin2.FacebookHelpers.Share", logged);

                game.driver.Execute("click " + Dare + "rankBtn");
                string rank = "uiCanvas/dareRank(Clone)/";
                Assert.True(game.Until(() => TextOf(rank + "pageTxt") == "1/2"), "no ranking");
                Assert.Contains("黑胡子", Txt(rank + "txtG/child1"));
                Assert.Contains("海鸥", Txt(rank + "txtG(Clone)/child1"));
                Assert.Equal("3", Txt(rank + "txtG(Clone)/child3"));
                game.driver.Execute("click " + rank + "bg/closeBtn");

                game.driver.Execute("click " + Dare + "historyBtn");
                Assert.True(game.Until(() => Active("uiCanvas/dareHistory(Clone)")), "no records");
                Assert.Contains("信天翁", Txt("uiCanvas/dareHistory(Clone)/txtGroup/child0/txt"));
                game.driver.Execute("click uiCanvas/dareHistory(Clone)/bg/closeBtn");

                game.driver.Execute("click " + Dare + "bg/closeBtn");
                Assert.True(game.Until(() => game.Count("INFO DareLeave") == 1), "no leave");
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The ranking match's reply rules: a challenge in the cooldown (status 64) offers a paid
        /// challenge that resends it forced; a record pushed (DareMsgUpdate) tops the records; a
        /// rank pushed (DareRankUpdate) fetches the match again; an error reply to the entry
        /// leaves the panel hidden.
        /// </summary>
        [Fact]
        public void DareCooldownOffersForcedChallengeAndPushesRefresh()
        {
            using (InGame game = new InGame())
            {
                // The panel asks as it goes live, a frame after it opens.
                game.Answer(() => { Proxies.menu.ShowDare(); game.driver.Frames(2); }, 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                // Shown (scaled up) only by the entry's reply.
                Assert.Equal(Vector3.zero, GameObject.Find("uiCanvas/dare(Clone)").transform.localScale);
                Assert.Equal("", Txt(Dare + "topRoleTxt"));
                game.driver.Execute("click " + Dare + "bg/closeBtn");
                game.driver.Frames(3);

                Proxies.menu.ShowDare();
                Assert.True(game.Until(() => TextOf(Dare + "topRoleTxt") == "黑胡子"), "no ranking match");

                messages.up.Dare dare = null;
                game.Answer(() => dare = Up<messages.up.Dare>(Sent(() => game.driver.Click(Dare + "btnG/child0"))), 64);
                Assert.Equal(8, dare.rank);
                Assert.False(dare.isForced);
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") == "当前处于挑战冷却时间,是否立即挑战？"), "no cooldown prompt");
                // The forced challenge, answered with an error: its notice, the match stays.
                List<Packet> forced = null;
                game.Answer(() => forced = Sent(() => game.driver.Click("uiCanvas/MoneyAlert(Clone)/btn0")), 40);
                Assert.Equal(8, Up<messages.up.Dare>(forced).rank);
                Assert.True(((messages.up.Dare)forced[0].msg).isForced);
                Assert.True(game.Until(() => InGame.Notices().Contains(framework.service.Errors.ReadError(40))), "no error notice");
                Assert.True(Active(Dare + "historyTxt"));

                messages.down.DareMsgUpdate msg = new messages.down.DareMsgUpdate { text = new messages.down.Fsa { rolename = "鲣鸟", server = "1", content = "挑战成功" } };
                framework.mvc.Model.conn.DispatchEvent(new service.events.RecvEvent(messages.CMD.DareMsgUpdate, msg, 0, 0));
                Assert.Contains("鲣鸟", Txt(Dare + "historyTxt").Split('\n')[0]);

                int enters = game.Count("FETCH DareEnter");
                framework.mvc.Model.conn.DispatchEvent(new service.events.RecvEvent(messages.CMD.DareRankUpdate, new messages.down.DareRankUpdate(), 0, 0));
                Assert.True(game.Until(() => game.Count("FETCH DareEnter") == enters + 1 && game.Handled("DareEnter")), "not fetched again");
                Assert.Empty(Engine.Exceptions);
            }
        }

        // ------------------------------------------------------------------ diaobao

        /// <summary>
        /// Treasure drops (MenuProxy's button 28, the carib's 钓宝): none in a European port
        /// (code 152); at sea the loading bar, the treasure hold (TreasureWatch) and DiaobaoStart
        /// open the screen with the rare count; the drop button sends DiaobaoYY, the reply
        /// (replies/DiaobaoYY.json) adds a second pearl to the held one and a new rare compass and
        /// opens the treasure panel; the rare board (DiaobaoRareWatch) lists who caught what;
        /// leaving sends DiaobaoStop.
        /// </summary>
        [Fact]
        public void DiaobaoDropsTreasureAtSea()
        {
            using (InGame game = new InGame())
            {
                // The carib's data, which entering the carib brings.
                Proxies.carib.data = new messages.down.PlayYuanyang { freeDiaonum = 1, diaoMoney = 500, diaoTongbao = 20 };
                Proxies.menu.GuildBtn(28);
                Assert.True(game.Until(() => InGame.Notices().Contains("在欧洲城市中无法钓宝")), "no port notice");
                Assert.Null(GameObject.Find("uiCanvas/diaobaoload(Clone)"));

                game.driver.Execute("click " + Port + "btn2");
                Assert.True(game.Until(() => Engine.ActiveScene == "Map"), "not at sea");
                Proxies.menu.GuildBtn(28);
                Assert.True(game.Until(() => TextOf(Fish + "progressTxt") == "1/3"), "no drop screen");
                Assert.Equal(1, game.Count("FETCH TreasureWatch"));
                Assert.Equal(3, Proxies.player.vo.treasureNum);
                Assert.False(Active("uiCanvas/diaobaoload(Clone)"));
                Assert.Equal("1/3", Txt(Fish + "progressTxt"));
                Assert.Equal("1", Txt(Fish + "numTxt"));
                Assert.Equal("500", Txt(Fish + "moneyTxt"));

                game.driver.Execute("click " + Fish + "fishBtn");
                Assert.True(game.Until(() => game.Count("FETCH DiaobaoYY") == 1 && game.Handled("DiaobaoYY")), "no drop");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/caribTreasure(Clone)") != null), "no treasure panel");
                Assert.Equal(new[] { 9001, 9002 }, Proxies.player.vo.treasure.Select(b => b.itemsn).ToArray());
                Assert.Equal(2, Proxies.player.vo.treasure[0].count);
                Assert.Equal("2/3", Txt(Fish + "progressTxt"));
                Assert.Equal(0, Proxies.carib.data.freeDiaonum);
                game.driver.Execute("click uiCanvas/caribTreasure(Clone)/btn");
                Assert.True(game.Until(() => Txt(Fish + "alertTxt0") == "本次钓宝消耗<color=yellow>20</color>金币"), "cost not refreshed");

                game.driver.Execute("click " + Fish + "bg/rareBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/rare(Clone)/roles/view/content/txtG/child0(Clone)/nameTxt") != null), "no rare board");
                Assert.Contains("黄金罗盘", Txt("uiCanvas/rare(Clone)/roles/view/content/txtG/child0/itemTxt"));
                Assert.Contains("海鸥", Txt("uiCanvas/rare(Clone)/roles/view/content/txtG/child0(Clone)/nameTxt"));
                game.driver.Execute("click uiCanvas/rare(Clone)/bg/closeBtn");

                game.driver.Execute("click " + Fish + "bg/closeBtn");
                Assert.True(game.Until(() => game.Count("FETCH DiaobaoStop") == 1 && game.Handled("DiaobaoStop")), "no stop");
                Assert.False(Active(Fish + "progressTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// A failed start (an error reply to DiaobaoStart) builds no screen, shows its notice and
        /// still closes the loading bar.
        /// </summary>
        [Fact]
        public void DiaobaoFailedStartClosesTheLoader()
        {
            using (InGame game = new InGame())
            {
                Proxies.carib.data = new messages.down.PlayYuanyang { freeDiaonum = 1, diaoMoney = 500, diaoTongbao = 20 };
                game.driver.Execute("click " + Port + "btn2");
                Assert.True(game.Until(() => Engine.ActiveScene == "Map"), "not at sea");
                Proxies.menu.GuildBtn(28);
                Assert.True(game.Until(() => Active("uiCanvas/diaobaoload(Clone)")), "no loading bar");
                diaobao.Diaobaoload loader = GameObject.Find("uiCanvas/diaobaoload(Clone)").GetComponent<diaobao.Diaobaoload>();
                Action done = loader.done;
                loader.done = () => game.Answer(done, 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.False(Active("uiCanvas/diaobaoload(Clone)"));
                Assert.Null(GameObject.Find("diaobaoParent"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
