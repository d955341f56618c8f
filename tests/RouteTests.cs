using managers;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Route: the mall's shop tab, the boss and the dungeon on a road and leaving it,
    /// and the player's own voyage on the sea map, opened as the main UI and the city open them,
    /// against the server stand-in's replies (stubs/GameServer/replies) and its notices.
    /// </summary>
    [Collection("engine")]
    public class RouteTests
    {
        private const string Shop = "uiCanvas/mall(Clone)/mall/";
        private const string Goods = Shop + "goods/view/content/";

        /// <summary>
        /// The shop from the main UI's mall button (replies/ShopEnter.json): its tabs, the first
        /// tab's goods by order with the discount tag, the other tab's goods. A failed purchase
        /// shows the error and changes nothing; the purchase (replies/ShopBuy.json) updates the
        /// assets, the depot and the goods, now sold out, which a second buy refuses unasked.
        /// </summary>
        [Fact]
        public void ShopSellsByTabAndLimit()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/mallBtn");
                Assert.True(game.Until(() => Active(Goods + "txtG/child0(Clone)/txt")), "no shop goods");
                Assert.Equal(1, game.Count("FETCH ShopEnter"));
                Assert.Equal("道具", Txt(Shop + "tabTxt/child0"));
                Assert.Equal("材料", Txt(Shop + "tabTxt/child1"));
                Assert.Equal("<color=#D9D9D9>强化石</color>", Txt(Goods + "txtG/child0/txt"));
                Assert.Equal("20", Txt(Goods + "txtG/child0/moneyTxt"));
                Assert.False(Active(Goods + "txtG/child0/offTxt"));
                Assert.Equal("<color=#00FF00>精炼石</color>", Txt(Goods + "txtG/child0(Clone)/txt"));
                Assert.Equal("40", Txt(Goods + "txtG/child0(Clone)/moneyTxt"));
                Assert.Equal("8折", Txt(Goods + "txtG/child0(Clone)/offTxt"));
                Assert.Equal("100", Txt(Shop + "moneyTxt"));
                // The pointers of the shop tab: no sub-shop has a hint.
                Assert.False(Active("uiCanvas/mall(Clone)/pointers/child0"));

                game.driver.Execute("click " + Goods + "bgGroup/child0(Clone)");
                Assert.Equal("每日限购:5", Txt(Shop + "info/limitTxt"));
                Assert.Equal("40", Txt(Shop + "info/moneyTxt"));
                game.Answer(() => game.driver.Execute("click " + Shop + "info/btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(100, Proxies.player.vo.tongbao);
                Assert.Equal("每日限购:5", Txt(Shop + "info/limitTxt"));

                game.driver.Execute("click " + Goods + "bgGroup/child0");
                Assert.Equal("每日限购:1", Txt(Shop + "info/limitTxt"));
                game.driver.Execute("click " + Shop + "info/btn");
                Assert.True(game.Until(() => Txt(Shop + "info/limitTxt") == "每日限购:0"), "goods not updated");
                Assert.Equal(2, game.Count("FETCH ShopBuy"));
                Assert.Equal(80, Proxies.player.vo.tongbao);
                Assert.Equal(3, Proxies.item.GetItemCount(2201));
                Assert.Equal("80", Txt(Shop + "moneyTxt"));

                game.driver.Execute("click " + Shop + "info/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("该商品已达到购买上限")), "no limit notice");
                Assert.Equal(2, game.Count("FETCH ShopBuy"));

                game.driver.Execute("click " + Shop + "tab/child1");
                Assert.Equal("<color=#00FF00>橡木</color>", Txt(Goods + "txtG/child0/txt"));
                Assert.False(Active(Goods + "txtG/child0(Clone)"));
                Assert.Equal("10000", Txt(Shop + "moneyTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }
            /// <summary>
        /// A VIP gift on the mall's VIP page (the main UI's VIP button): VIP1's gift (data/vip.json)
        /// can't be claimed at VIP0; a payment settled at the server (its PurchaseCardOK notice,
        /// replies/PurchaseCardOK.json) makes the player VIP1; a failed claim keeps the button,
        /// the claim (replies/GetVipGift.json) adds the items and marks the gift taken.
        /// </summary>
        [Fact]
        public void VipGiftIsClaimedOnceReached()
        {
            using (InGame game = new InGame())
            {
                string vip = "uiCanvas/mall(Clone)/vip/";
                game.driver.Execute("click uiCanvas/mainui/top/vipBtn");
                Assert.True(game.Until(() => Active(vip + "getBtn")), "no VIP gift");
                Assert.Equal("VIP1特权", Txt(vip + "titleTxt"));
                Assert.Equal("items_1001", GameObject.Find(vip + "iconG/child0/face").GetComponent<Image>().sprite.name);
                Assert.Equal("items_2201", GameObject.Find(vip + "iconG/child1/face").GetComponent<Image>().sprite.name);
                Assert.False(Active(vip + "iconG/child2"));
                Assert.Equal("领取", Txt(vip + "getBtnTxt"));
                Assert.False(GameObject.Find(vip + "getBtn").GetComponent<Button>().interactable);

                game.server.Push("PurchaseCardOK");
                Assert.True(game.Until(() => Proxies.player.vo.vipLevel == 1), "not VIP1");
                Assert.True(GameObject.Find(vip + "getBtn").GetComponent<Button>().interactable);
                Assert.Equal("再购买100金币即可升级到VIP2", Txt("uiCanvas/mall(Clone)/barTxt/introTxt"));

                game.Answer(() => game.driver.Execute("click " + vip + "getBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("领取", Txt(vip + "getBtnTxt"));
                Assert.Equal(3, Proxies.item.GetItemCount(1001));

                game.driver.Execute("click " + vip + "getBtn");
                Assert.True(game.Until(() => Txt(vip + "getBtnTxt") == "已领取"), "gift not marked");
                Assert.Equal(2, game.Count("FETCH GetVipGift"));
                Assert.Equal(5, Proxies.item.GetItemCount(1001));
                Assert.False(GameObject.Find(vip + "getBtn").GetComponent<Button>().interactable);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The player's own voyage: at sea (replies/LeavePort.json) the main UI's map button lists
        /// the sea's ports; 航行前往 to one sends the route (SceneLine) and the fleet sails it. A
        /// route the server refuses halts the fleet and reports the stop (SceneStop), whose reply
        /// (replies/SceneStop.json) puts the fleet where the server has it; a port the fleet is at
        /// is entered at once (replies/ArrivePort.json) and the city opens.
        /// </summary>
        [Fact]
        public void SeaVoyageSailsStopsAndArrives()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2");
                string me = "ship/" + Proxies.player.vo.name + "/shipIntro(Clone)/";
                Assert.True(game.Until(() => Engine.ActiveScene == "Map" && Active(me + "txt")), "not at sea");
                string cities = "uiCanvas/minimap(Clone)/map/cityGroup/";
                game.driver.Execute("click uiCanvas/mainui/top/mapBtn");
                Assert.True(game.Until(() => Active(cities + "child0(Clone)")), "no map");
                Assert.Equal("威尼斯", Txt(cities + "child0/txt"));
                Assert.Equal("里斯本", Txt(cities + "child0(Clone)/txt"));
                Assert.Equal("当前位置:海上(300,200)", Txt("uiCanvas/minimap(Clone)/posTxt"));

                game.driver.Execute("click " + cities + "child0(Clone)");
                Assert.True(game.Until(() => Active("uiCanvas/cityGoAlert(Clone)/btn0")), "no voyage choice");
                game.driver.Execute("click uiCanvas/cityGoAlert(Clone)/btn0");
                Assert.Equal(1, game.Count("FETCH SceneLine"));
                Assert.True(game.Until(() => Proxies.map.lx <= 297), "the fleet does not sail");
                Assert.True(game.Count("INFO Pos") > 0);
                Assert.Equal(0, game.Count("FETCH SceneStop"));

                // Back to Venice: the server refuses the route; the fleet halts and the stop's
                // reply puts it outside the port.
                game.driver.Execute("click uiCanvas/mainui/top/mapBtn");
                Assert.True(game.Until(() => Active(cities + "child0")), "no map again");
                game.driver.Execute("click " + cities + "child0");
                Assert.True(game.Until(() => Active("uiCanvas/cityGoAlert(Clone)/btn0")), "no voyage choice again");
                game.Answer(() => game.driver.Execute("click uiCanvas/cityGoAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(game.Until(() => game.Count("FETCH SceneStop") == 1 && game.Handled("SceneStop")), "no stop");
                Assert.True(game.Until(() => Proxies.map.lx == 300 && Proxies.map.ly == 200), "the fleet is not put back");
                game.driver.Frames(30);
                Assert.Equal(300, Proxies.map.lx);
                Assert.Equal(0, game.Count("FETCH ArrivePort"));

                // At Venice's gate the voyage there is an arrival.
                game.driver.Execute("click uiCanvas/mainui/top/mapBtn");
                Assert.True(game.Until(() => Active(cities + "child0")), "no map at the gate");
                game.driver.Execute("click " + cities + "child0");
                Assert.True(game.Until(() => Active("uiCanvas/cityGoAlert(Clone)/btn0")), "no voyage choice at the gate");
                game.driver.Execute("click uiCanvas/cityGoAlert(Clone)/btn0");
                Assert.True(game.Until(() => Engine.ActiveScene == "City"), "not in port");
                Assert.Equal(1, game.Count("FETCH ArrivePort"));
                Assert.Equal(2, game.Count("FETCH SceneLine"));
                Assert.Equal(2, Proxies.player.vo.zone.cityid);
                Assert.Equal(1, Proxies.player.vo.zone.type);
                Assert.Empty(Engine.Exceptions);
            }
        }
            /// <summary>
        /// A boss on the way: on a sea road (the LeavePort reply's road zone) the server's
        /// ActBossUpdate notice (replies/ActBossUpdate.json) shows the boss panel: the event's
        /// name and state, the boss's life, bounty and refresh countdown, which runs down. A later
        /// update of the same event keeps its title; an error notice changes nothing.
        /// </summary>
        [Fact]
        public void RoadShowsTheBossOnTheWay()
        {
            using (InGame game = new InGame())
            {
                messages.down.LeavePort leave = new messages.down.LeavePort { zone = new messages.down.Zone { type = 3, sceneid = 1, roadid = 1 }, id = 1, speed = 10 };
                leave.zone.pos.Add(50);
                leave.zone.pos.Add(0);
                game.Answer(() => game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn2"), 0, leave);
                string boss = "uiCanvas/roadUI(Clone)/boss/";
                Assert.True(game.Until(() => Engine.ActiveScene == "Road" && GameObject.Find("ship/商船") != null), "not on the road");
                Assert.False(Active(boss + "hp"));

                game.server.Push("ActBossUpdate");
                Assert.True(game.Until(() => Active(boss + "hp")), "no boss panel");
                Assert.Equal("海盗来袭进行中", Txt(boss + "titleTxt"));
                Assert.Equal("25.00%", Txt(boss + "lifeTxt"));
                Assert.Equal("赏金总额:5000银币", Txt(boss + "moneyTxt"));
                Assert.Equal(455 * 0.25f, GameObject.Find(boss + "hp").GetComponent<RectTransform>().sizeDelta.x, 2);
                Assert.Equal("30秒后刷新", Txt(boss + "bossTxt"));
                Assert.StartsWith("剩余时间", Txt(boss + "timeTxt"));
                Assert.True(game.Until(() => Txt(boss + "bossTxt") == "28秒后刷新"), "no countdown");

                game.Push("ActBossUpdate", new messages.down.ActBossUpdate { id = 1, name = "海盗来袭", status = 0, fooId = 2, num = 4, life = 10000, lifemax = 10000, money = 6000, currency = 3 }, 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("25.00%", Txt(boss + "lifeTxt"));

                game.Push("ActBossUpdate", new messages.down.ActBossUpdate { id = 1, name = "海盗来袭", status = 0, fooId = 2, num = 4, life = 10000, lifemax = 10000, money = 6000, currency = 3 });
                Assert.True(game.Until(() => Txt(boss + "lifeTxt") == "100.00%"), "boss not updated");
                Assert.Equal("红胡子4世", Txt(boss + "bossTxt"));
                Assert.Equal("赏金总额:6000金币", Txt(boss + "moneyTxt"));
                Assert.Equal("海盗来袭进行中", Txt(boss + "titleTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// A dungeon (entered from the main UI's dungeon list, replies/GoFuben.json): its loot
        /// strip (SceneDone.json's rawTreasure); quick completion asks the price and completes
        /// (replies/CompleteFuben.json: the next price); leaving asks first, a cancel sails on, an
        /// error keeps the player in; LeaveRoad, then the server's Arrive notice
        /// (replies/Arrive.json) opens the port.
        /// </summary>
        [Fact]
        public void DungeonCompletesAndIsLeft()
        {
            using (InGame game = new InGame())
            {
                string list = "uiCanvas/fuben(Clone)/items/view/content/";
                string ui = "uiCanvas/fubenUI(Clone)/";
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/fubenBtn");
                Assert.True(game.Until(() => Active(list + "txtListGroup/child0/txt1/nameTxt") && Txt(list + "txtListGroup/child0/txt1/nameTxt") == "海盗湾"), "no dungeon list");
                game.driver.Execute("click " + list + "bgGroup/child0");
                Assert.True(game.Until(() => Active("uiCanvas/fubenAlert(Clone)/btn")), "no entry window");
                game.driver.Execute("click uiCanvas/fubenAlert(Clone)/btn");
                Assert.True(game.Until(() => Active(ui + "body/view/content/iconGroup/child0(Clone)/face")), "no loot strip");
                Assert.Equal("items_1001", GameObject.Find(ui + "body/view/content/iconGroup/child0/face").GetComponent<Image>().sprite.name);
                Assert.Equal("items_2201", GameObject.Find(ui + "body/view/content/iconGroup/child0(Clone)/face").GetComponent<Image>().sprite.name);

                game.driver.Execute("click " + ui + "btn0");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/btn0")), "no price");
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => Proxies.player.vo.cmpfbTongbao == 20), "not completed");
                Assert.Equal(1, game.Count("FETCH CompleteFuben"));
                Assert.Equal(5, Proxies.item.GetItemCount(1001));

                game.driver.Execute("click " + ui + "btn1");
                Assert.True(game.Until(() => Txt("uiCanvas/Alert(Clone)/txt") == "确定退出当前副本吗"), "no question");
                game.driver.Execute("click uiCanvas/Alert(Clone)/cancelBtn");
                game.driver.Execute("click " + ui + "btn1");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no question again");
                game.Answer(() => game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("Road", Engine.ActiveScene);

                game.driver.Execute("click " + ui + "btn1");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no question at last");
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => game.Count("FETCH LeaveRoad") == 2 && game.Handled("LeaveRoad")), "no LeaveRoad");
                game.server.Push("Arrive");
                Assert.True(game.Until(() => Engine.ActiveScene == "City"), "the dungeon is not left");
                Assert.Equal(3, Proxies.player.vo.zone.cityid);
                Assert.Null(GameObject.Find("uiCanvas/fubenUI(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// A free quick completion (a daily use left) with less gold than the paid price: the
        /// free route costs no gold, so it completes (replies/CompleteFuben.json) unrefused.
        /// </summary>
        [Fact]
        public void FreeDungeonCompletionNeedsNoGold()
        {
            using (InGame game = new InGame())
            {
                string list = "uiCanvas/fuben(Clone)/items/view/content/";
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/fubenBtn");
                Assert.True(game.Until(() => Active(list + "txtListGroup/child0/txt1/nameTxt") && Txt(list + "txtListGroup/child0/txt1/nameTxt") == "海盗湾"), "no dungeon list");
                game.driver.Execute("click " + list + "bgGroup/child0");
                Assert.True(game.Until(() => Active("uiCanvas/fubenAlert(Clone)/btn")), "no entry window");
                game.driver.Execute("click uiCanvas/fubenAlert(Clone)/btn");
                Assert.True(game.Until(() => Active("uiCanvas/fubenUI(Clone)/body/view/content/iconGroup/child0(Clone)/face")), "no loot strip");
                Proxies.player.vo.cmpfbNum = 1;
                Proxies.player.vo.cmpfbTongbao = 500;
                Assert.True(Proxies.player.Tongbao < 500);

                game.driver.Execute("click uiCanvas/fubenUI(Clone)/btn0");
                Assert.True(game.Until(() => Active("uiCanvas/FreeAlert(Clone)/btn0")), "no free offer");
                game.driver.Execute("click uiCanvas/FreeAlert(Clone)/btn0");
                Assert.True(game.Until(() => Proxies.player.vo.cmpfbTongbao == 20), "not completed");
                Assert.Equal(1, game.Count("FETCH CompleteFuben"));
                Assert.DoesNotContain("金币不够", InGame.Notices());
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
