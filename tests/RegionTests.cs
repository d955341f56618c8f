using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using service.websocket;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// The Caribbean's own screens: a carib port's governor (its 城主府, the
    /// armament cards, the governor contest: join and watch), the jewellery (the bottom bar's 合成
    /// menu: jewels combined, badges unlocked) and the supplies (the supply gauge: the day's free
    /// refill, supply cards).
    /// </summary>
    [Collection("engine")]
    public class RegionTests
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        private static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null ? null : go.GetComponent<Text>().text;
        }

        /// <summary>
        /// governor: the carib port 托尔图加 reached from the sea, its 城主府 (GovernorUI for the
        /// port) shows the governor, taxes and armament; 建设城市 lists the raising cards only and
        /// a card used raises the armament on both panels (an error reply changes nothing);
        /// 破坏城市 lists the lowering card. The contest (CompeteUI) shows the seats; an empty
        /// seat's bid starts a step above its least cost and cannot go under it; an error reply
        /// to the bid keeps the player out; the bid joins the player on the seat, whose row alone
        /// keeps its button; a seat's fleet is watched (CompeteWatch).
        /// </summary>
        [Fact]
        public void GovernorArmsJoinsAndWatches()
        {
            const string G = "uiCanvas/governor(Clone)/";
            const string W = "uiCanvas/governorWuzhuang(Clone)/content/view/content/";
            const string C = "competeParent/compete(Clone)/";
            const string J = "uiCanvas/competeJoin(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                map.Map sea = UnityEngine.Object.FindObjectOfType<map.Map>();
                map.model.MapModel mapModel = (map.model.MapModel)typeof(map.Map).GetField("pm", F).GetValue(sea);
                messages.down.ArrivePort arrive = new messages.down.ArrivePort();
                arrive.zone = new messages.down.Zone { type = managers.constant.ZoneType.ZONE_TYPE_CITY, sceneid = 3, cityid = 22 };
                arrive.zone.pos.Add(360);
                arrive.zone.pos.Add(120);
                game.Answer(() => mapModel.ArrivePort(360, 120), 0, arrive);
                Assert.True(game.Until(() => TextOf("sceneCanvas/cityUI3(Clone)/btn4Txt") == "城主府"), "not in the carib port");

                game.driver.Execute("click sceneCanvas/cityUI3(Clone)/btn4");
                Assert.True(game.Until(() => TextOf(G + "nameTxt") == "黑胡子"), "no governor");
                Assert.Equal(1, game.Count("FETCH GovernorUI"));
                Assert.Equal("托尔图加城主", Txt(G + "cityNameTxt"));
                Assert.Equal("已连续担任城主3日", Txt(G + "introTxt"));
                Assert.Equal("120", Txt(G + "wuzhuangTxt"));
                Assert.Contains("+12%", Txt(G + "upTxt"));
                Assert.Contains("600", Txt(G + "txtListG/child0"));
                Assert.Equal("已领取", Txt(G + "btnTxtG/child0"));

                game.driver.Execute("click " + G + "btnAdd");
                Assert.True(game.Until(() => TextOf(W + "txtListG/child0(Clone)") != null), "no cards");
                Assert.Contains("城防图纸", Txt(W + "txtListG/child0"));
                Assert.Contains("城防大全", Txt(W + "txtListG/child0(Clone)"));
                game.Answer(() => game.driver.Execute("click " + W + "btnG/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("120", Txt("uiCanvas/governorWuzhuang(Clone)/wzTxt"));
                Assert.Equal(2, Proxies.item.GetItemCount(7701));
                Assert.Equal(65, Up<messages.up.UseArmValCard>(Sent(() => game.driver.Click(W + "btnG/child0"))).stockId);
                Assert.True(game.Until(() => Txt("uiCanvas/governorWuzhuang(Clone)/wzTxt") == "130"), "armament not raised");
                Assert.EndsWith("当前数量:1", Txt(W + "txtListG/child0"));
                game.driver.Execute("click uiCanvas/governorWuzhuang(Clone)/bg/closeBtn");
                Assert.True(game.Until(() => TextOf(G + "wuzhuangTxt") == "130"), "governor's armament not raised");
                Assert.Contains("+13%", Txt(G + "upTxt"));
                game.driver.Execute("click " + G + "btnBreak");
                Assert.True(game.Until(() => TextOf(W + "txtListG/child0") != null && Txt(W + "txtListG/child0").Contains("火药桶")), "no lowering card");
                Assert.Null(GameObject.Find(W + "txtListG/child0(Clone)"));
                game.driver.Execute("click uiCanvas/governorWuzhuang(Clone)/bg/closeBtn");

                game.driver.Execute("click " + G + "btnCompete");
                Assert.True(game.Until(() => TextOf(C + "roleTxtG/child2") == "无"), "no contest");
                Assert.Null(GameObject.Find(G + "nameTxt"));
                Assert.Equal(new[] { "莫根", "基德" }, new[] { 0, 1 }.Select(i => Txt(C + "roleTxtG/child" + i)).ToArray());
                Assert.Equal("黑胡子", Txt(C + "pTxt"));
                Assert.Equal("<color=#FF0000>你还未参战</color>", Txt(C + "joinTxt"));

                game.driver.Execute("click " + C + "roleBtnG/child2");
                Assert.True(game.Until(() => TextOf(J + "pageTxt") == "10000"), "no bid");
                Assert.Equal("无", Txt(J + "roleTxt"));
                game.driver.Execute("click " + J + "page/prevBtn");
                Assert.True(game.Until(() => InGame.Notices().Contains("已达到最低出价")), "bid under the least");
                game.driver.Execute("click " + J + "page/nextBtn");
                Assert.Equal("20000", Txt(J + "pageTxt"));
                game.driver.Execute("click " + J + "page/prevBtn");
                game.Answer(() => game.driver.Execute("click " + J + "okBtn"), 999);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:999")), "no error notice");
                Assert.Equal("<color=#FF0000>你还未参战</color>", Txt(C + "joinTxt"));
                Assert.NotNull(GameObject.Find(J + "okBtn"));

                messages.up.CompeteJoin join = Up<messages.up.CompeteJoin>(Sent(() => game.driver.Click(J + "okBtn")));
                Assert.Equal(new[] { 22, 3, 10000 }, new[] { join.cityid, join.pos, join.price });
                Assert.True(game.Until(() => Txt(C + "joinTxt") == "<color=#00FF00>你已参战</color>"), "not joined");
                Assert.Equal("船长", Txt(C + "roleTxtG/child2"));
                Assert.Equal("修改出价", Txt(C + "roleBtnTxtG/child2"));
                Assert.Null(GameObject.Find(C + "roleBtnG/child0"));
                Assert.Equal(0, Proxies.player.vo.money);
                Assert.True(game.Until(() => GameObject.Find(J + "okBtn") == null), "bid panel left open");

                Assert.Equal(1, Up<messages.up.CompeteWatch>(Sent(() => game.driver.Click(C + "watchBtnG/child0"))).pos);
                const string Q = "uiCanvas/siegeQueue(Clone)/txtListG/";
                Assert.True(game.Until(() => (TextOf(Q + "child0(Clone)/nameTxt") ?? "").Contains("莫根")), "no fleet");
                Assert.Contains("莫根", Txt(Q + "child0/nameTxt"));
                Assert.Equal("2", Txt(Q + "child0(Clone)/idxTxt"));
            }
        }

        /// <summary>
        /// jewellery: the Caribbean bottom bar's 合成 (MenuProxy.ShowFormula in scene 3: the combo
        /// menu) opens the jewels; recipe 1 shows its product and the materials held; 合成 sends
        /// the stocks and counts it needs and the reply's counts show; recipe 2, short of a
        /// material, asks nothing and says so. The badge tab unlocks badge 1 (BadgeCombo): an
        /// error reply keeps it locked, the reply's open badges show it unlocked.
        /// </summary>
        [Fact]
        public void JewelleryCombinesJewelsAndUnlocksBadges()
        {
            const string P = "uiCanvas/jewellery(Clone)/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click uiCanvas/mainui/caribBottom(Clone)/btnsH/content/comboBtn");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/comboMenu(Clone)/btn1") != null), "no combo menu");
                game.driver.Execute("click uiCanvas/comboMenu(Clone)/btn1");
                Assert.True(game.Until(() => TextOf(P + "items/nameTxt/child0") == "红宝石项链"), "no jewels");
                Assert.Equal("1/2", Txt(P + "pageTxt"));
                Assert.Equal("合成", Txt(P + "btnTxt"));
                Assert.Equal(new[] { "珍珠", "金块" }, new[] { 1, 2 }.Select(i => Txt(P + "items/nameTxt/child" + i)).ToArray());
                Assert.Equal("<color=#ffffff>3</color>", Txt(P + "items/numTxt/child1"));
                Assert.Null(GameObject.Find(P + "items/nameTxt/child3"));

                messages.up.JewelCombo jc = Up<messages.up.JewelCombo>(Sent(() => game.driver.Click(P + "btn")));
                Assert.Equal(1, jc.id);
                Assert.Equal(new[] { "62:2", "63:1" }, jc.stocklist.Select(s => s.id + ":" + s.num).ToArray());
                Assert.True(game.Until(() => Txt(P + "items/numTxt/child1") == "<color=#FF0000>1</color>"), "counts not shown");
                Assert.Equal(2, Proxies.item.GetItemCount(7211));

                game.driver.Execute("click " + P + "page/nextBtn");
                Assert.Equal("蓝宝石戒指", Txt(P + "items/nameTxt/child0"));
                Assert.Empty(Sent(() => game.driver.Click(P + "btn")));
                Assert.True(game.Until(() => InGame.Notices().Contains("珠宝材料不足")), "no shortage notice");

                game.driver.Execute("click " + P + "tab/child1");
                Assert.True(game.Until(() => TextOf(P + "btnTxt") == "解锁纹章"), "no badge tab");
                Assert.Equal("1/2", Txt(P + "pageTxt"));
                Assert.Equal("勋爵的纹章", Txt(P + "badge/txt/view/content/txt"));
                Assert.Equal("红宝石项链", Txt(P + "items/nameTxt/child1"));
                game.Answer(() => game.driver.Execute("click " + P + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Empty(Proxies.carib.data.openBadge);
                Assert.NotNull(GameObject.Find(P + "btn"));

                messages.up.BadgeCombo bc = Up<messages.up.BadgeCombo>(Sent(() => game.driver.Click(P + "btn")));
                Assert.Equal(new[] { 1, 64, 1 }, new[] { bc.id, bc.stocklist[0].id, bc.stocklist[0].num });
                Assert.True(game.Until(() => TextOf(P + "tipsTxt") == "已解锁"), "badge not unlocked");
                Assert.Null(GameObject.Find(P + "btn"));
                Assert.Equal(new[] { 1 }, Proxies.carib.data.openBadge.ToArray());
                Assert.Equal(0, Proxies.item.GetItemCount(7211));
            }
        }

        /// <summary>
        /// wuzhi: the supply gauge opens the supplies: the free refill row and the nine cards,
        /// held ones with their count, others with their gold price. The free refill
        /// (GetDayWuzi) raises the supplies and goes; a held card is used (UseWuziCard, an error
        /// reply changes nothing); a card not held asks for gold first and sends nothing.
        /// </summary>
        [Fact]
        public void SuppliesRefillAndUseCards()
        {
            const string P = "uiCanvas/caribwuzi(Clone)/";
            const string Rows = P + "body/view/content/";
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click uiCanvas/mainui/wuziui(Clone)/bg");
                Assert.True(game.Until(() => TextOf(P + "barTxt") != null), "no supplies");
                Transform txts = GameObject.Find(Rows + "txtListG").transform;
                Transform btns = GameObject.Find(Rows + "btnGroup").transform;
                Assert.Equal("500/" + managers.data.VariableData.WuziMax(), Txt(P + "barTxt"));
                Assert.Equal("领取", Txt(Rows + "txtListG/child0/btnTxt"));
                // Rows 1.. are clones after the six template children.
                Assert.StartsWith("物资卡90", txts.GetChild(6).Find("introTxt").GetComponent<Text>().text);
                Assert.Equal("当前数量:2", txts.GetChild(6).Find("numTxt").GetComponent<Text>().text);
                Assert.Equal("35", txts.GetChild(8).Find("moneyTxt").GetComponent<Text>().text);
                Assert.False(txts.GetChild(8).Find("numTxt").gameObject.activeSelf);

                Assert.IsType<messages.up.GetDayWuzi>(Sent(() => game.driver.Click(Rows + "btnGroup/child0"))[0].msg);
                Assert.True(game.Until(() => Txt(P + "barTxt").StartsWith("530/")), "no refill");
                Assert.Null(GameObject.Find(Rows + "btnGroup/child0"));
                Assert.Equal(2, Proxies.carib.data.dayWuziStatus);

                game.Answer(() => Tap(btns.GetChild(6)), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(530, Proxies.carib.data.wuzi);
                Assert.Equal(1472, Up<messages.up.UseWuziCard>(Sent(() => Tap(btns.GetChild(6)))).id);
                Assert.True(game.Until(() => txts.GetChild(6).Find("numTxt").GetComponent<Text>().text == "当前数量:1"), "card not used");
                Assert.Equal(590, Proxies.carib.data.wuzi);

                Assert.Empty(Sent(() => Tap(btns.GetChild(8))));
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") == "需要花费35金币,确定吗?"), "no gold prompt");
            }
        }
    }
}
