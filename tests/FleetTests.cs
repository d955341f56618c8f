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
    /// Fleet: the fleet's status and equipment tabs (the ship's upgrade to its cap, the
    /// ship exp cards, the equipment choice, the captains it carries) and the shipyard's ship
    /// screen (building a ship, its star rows), opened as the main UI opens them, against the
    /// server stand-in's replies (stubs/GameServer/replies) and data rows.
    /// </summary>
    [Collection("engine")]
    public class FleetTests
    {
        private const string Fleet = "uiCanvas/fleet(Clone)/";
        private const string Info = Fleet + "info/";
        private const string Equip = Fleet + "equip/";
        private const string Lvup = "uiCanvas/shiplvup(Clone)/";
        private const string Carry = "uiCanvas/captainCarry(Clone)/";
        private const string Yard = "uiCanvas/factoryship(Clone)/";

        private static void OpenStatus(InGame game)
        {
            game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/shipBtn");
            Assert.True(game.Until(() => Active(Fleet + "tab/child1")), "no fleet");
            game.driver.Execute("click " + Fleet + "tab/child1");
            Assert.True(game.Until(() => Active(Info + "lvTxt")), "no status tab");
        }

        /// <summary>
        /// The status tab of the first ship (PlayGame.json: ship 101 with a cannon, stock 23, in
        /// one of its two cannon slots of data/ship.json's equip_num): its level, stats and slots.
        /// Raising it to its cap asks the price (the cheapest exp card's rate); a failed Upgrade
        /// keeps the ship; the Upgrade (replies/Upgrade.json) raises it and hides the button. A
        /// slot opens the equipment tab, whose empty cannon slot lists the depot's cannons; the
        /// chosen one is put on (replies/Equip.json) and shown in the slot.
        /// </summary>
        [Fact]
        public void StatusTabUpgradesTheShipAndEquipsIt()
        {
            using (InGame game = new InGame())
            {
                OpenStatus(game);
                Assert.Equal("<color=#D9D9D9>卡拉维尔</color>", Txt(Info + "nameTxt"));
                Assert.Equal("等级:1/10", Txt(Info + "lvTxt"));
                Assert.StartsWith("耐久:500\n攻击:50-60\n", Txt(Info + "introTxt"));
                Assert.Equal("1/2", Txt(Info + "txtGroup/child1"));
                Assert.Equal("0/1", Txt(Info + "txtGroup/child5"));
                Assert.Equal("items_2003", Sprite(Info + "iconGroup/child1/face"));
                Assert.False(Active(Info + "lock0"));
                Assert.True(Active(Info + "lock1"));

                // 5400 exp from level 1 to 10, at item 6502's 5 gold for 500 exp.
                game.driver.Execute("click " + Info + "btnAdd");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/money/txt")), "no price");
                Assert.Equal("54", Txt("uiCanvas/MoneyAlert(Clone)/money/txt"));
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.ship.GetShip(101).level);

                game.driver.Execute("click " + Info + "btnAdd");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/btn0")), "no price");
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => Active(Info + "lvTxt") && Txt(Info + "lvTxt") == "等级:10/10"), "ship not raised");
                Assert.Equal(2, game.Count("FETCH Upgrade"));
                Assert.StartsWith("耐久:800\n攻击:80-90\n", Txt(Info + "introTxt"));
                Assert.False(Active(Info + "btnAdd"));
                Assert.Equal(46, Proxies.player.vo.tongbao);

                game.driver.Execute("click " + Info + "iconGroup/child1");
                Assert.True(game.Until(() => Active(Equip + "iconGroup1/child0(Clone)")), "no equipment tab");
                Assert.Equal("items_2003", Sprite(Equip + "iconGroup1/child0/face"));
                Assert.False(Active(Equip + "iconGroup1/child0(Clone)/face"));
                game.driver.Execute("click " + Equip + "iconGroup1/child0(Clone)");
                Assert.True(game.Until(() => Active("uiCanvas/equipChange(Clone)/equipBtn")), "no equipment choice");
                Assert.Equal("未装备", Txt("uiCanvas/equipChange(Clone)/currTxt"));
                Assert.Equal("items_2002", Sprite("uiCanvas/equipChange(Clone)/iconG/child0/face"));
                Assert.Equal("items_2001", Sprite("uiCanvas/equipChange(Clone)/iconG/child1/face"));
                game.Answer(() => game.driver.Execute("click uiCanvas/equipChange(Clone)/equipBtn"), 303);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:303")), "no equip error notice");
                Assert.True(Active("uiCanvas/equipChange(Clone)/equipBtn"));
                Assert.Equal(0, Proxies.item.GetItemByStock(11).shipid);
                game.driver.Execute("click uiCanvas/equipChange(Clone)/equipBtn");
                Assert.True(game.Until(() => Active(Equip + "iconGroup1/child0(Clone)/face")), "cannon not put on");
                Assert.Equal("items_2002", Sprite(Equip + "iconGroup1/child0(Clone)/face"));
                Assert.Equal(101, Proxies.item.GetItemByStock(11).shipid);
                Assert.False(Active("uiCanvas/equipChange(Clone)/equipBtn"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Unlock: a locked Caribbean good of the port's market opens the ports that unlock it.
        /// From the status tab: the ship exp cards (PlayGame.json's stocks 24 and 25, data item 65
        /// rows) listed by quality, one of each chosen; a failed use keeps them; the use
        /// (replies/UseShipExp.json) raises the ships and lists the cards anew. Carrying
        /// captains: the idle captain is put on the ship's free seat (its reply: the ship with her
        /// as staff; the pair makes a combo of data/captain_combo.json); a captain already on a
        /// ship asks first to take her off.
        /// </summary>
        [Fact]
        public void UnlockPortsExpCardsAndCarriedCaptains()
        {
            using (InGame game = new InGame())
            {
                // Unlock: a locked Caribbean good in the port's market names the ports that
                // unlock it (data/yuanyang_gcity.json: 42 and 43 for good 61); one unlocked
                // nowhere (62) gives the table's error notice.
                string ex = "uiCanvas/exchange(Clone)/";
                messages.down.ExEnter enter = new messages.down.ExEnter();
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 1, num = 5, price = 100, isOpen = true, currency = 1 });
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 61, num = 0, price = 900, isOpen = false, currency = 1 });
                enter.buyList.Add(new messages.down.BuyInfo { goodsid = 62, num = 0, price = 900, isOpen = false, currency = 1 });
                game.Answer(() => { game.driver.Execute("click sceneCanvas/cityUI1(Clone)/btn1"); game.driver.Frames(1); }, 0, enter);
                Assert.True(game.Until(() => Active(ex + "btnTxt/child2") && Txt(ex + "btnTxt/child2") == "解锁"), "no market");
                game.driver.Execute("click " + ex + "btnG/child1");
                Assert.True(game.Until(() => Active("uiCanvas/UnlockExplain(Clone)/text2")), "no unlock ports");
                Assert.Equal("圣多明各", Txt("uiCanvas/UnlockExplain(Clone)/text1"));
                Assert.Equal("卡塔赫纳", Txt("uiCanvas/UnlockExplain(Clone)/text2"));
                Assert.True(Active("uiCanvas/UnlockExplain(Clone)/bg2"));
                Assert.False(Active("uiCanvas/UnlockExplain(Clone)/bg3"));
                game.driver.Execute("click uiCanvas/UnlockExplain(Clone)/btn");
                game.driver.Execute("click " + ex + "btnG/child2");
                Assert.True(game.Until(() => InGame.Notices().Contains("出错，城市超过3个")), "no notice for a good unlocked nowhere");
                Assert.Equal(0, game.Count("FETCH ExUnlock"));
                game.driver.Execute("click uiCanvas/UnlockExplain(Clone)/btn");
                game.driver.Execute("click " + ex + "bg/closeBtn");
                game.driver.Frames(5);

                string cards = Lvup + "cards/view/content/";
                OpenStatus(game);
                game.driver.Execute("click " + Info + "btn");
                Assert.True(game.Until(() => Active(cards + "txtListG/child0(Clone)")), "no ship exp cards");
                Assert.Equal("使用后,所有舰船都能获得经验", Txt(Lvup + "tips"));
                Assert.Equal("items_6501", Sprite(cards + "iconGroup/child0/face"));
                Assert.Equal("items_6502", Sprite(cards + "iconGroup/child0(Clone)/face"));
                Assert.Equal("1/3", Txt(cards + "txtListG/child0/txt"));

                game.Answer(() => game.driver.Execute("click " + Lvup + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("3", Txt(cards + "txtListG/child0/numTxt"));
                Assert.Equal(1, Proxies.ship.GetShip(101).level);

                game.driver.Execute("click " + Lvup + "btn");
                Assert.True(game.Until(() => Txt(cards + "txtListG/child0/numTxt") == "2"), "cards not listed anew");
                Assert.Equal(2, game.Count("FETCH UseShipExp"));
                Assert.False(Active(cards + "txtListG/child0(Clone)"));
                Assert.Equal(3, Proxies.ship.GetShip(101).level);
                Assert.Equal(4, Proxies.ship.GetShip(102).level);
                Assert.Equal(60, Proxies.ship.GetShip(101).attack2[0]);
                game.driver.Execute("click " + Lvup + "bg/closeBtn");
                Assert.True(game.Until(() => Active(Info + "lvTxt") && Txt(Info + "lvTxt") == "等级:3/10"), "status not redrawn");

                game.driver.Execute("click " + Info + "btnCarry");
                Assert.True(game.Until(() => Active(Carry + "captainR/view/content/bgGroup/bgR/txt0")
                    && Txt(Carry + "captainR/view/content/bgGroup/bgR/txt0") == "可搭载船长"), "no captain seats");
                Assert.Equal("第2阶船开放", Txt(Carry + "captainR/view/content/bgGroup/bgR(Clone)/txt0"));
                Assert.Equal("安妮", Txt(Carry + "captain/view/content/txtGroup/txt"));

                game.Answer(() => game.driver.Execute("click " + Carry + "captain/view/content/bgGroup/bg"), 304);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:304")), "no carry error notice");
                Assert.Equal("可搭载船长", Txt(Carry + "captainR/view/content/bgGroup/bgR/txt0"));
                Assert.Equal(0, Proxies.captain.GetCaptain(2).shipid);

                messages.down.Equip carried = new messages.down.Equip();
                carried.updateShip = ProtoBuf.Serializer.DeepClone(Proxies.ship.GetShip(101));
                carried.updateShip.staff.Add(2);
                game.Answer(() => game.driver.Execute("click " + Carry + "captain/view/content/bgGroup/bg"), 0, carried);
                Assert.True(game.Until(() => Txt(Carry + "captainR/view/content/bgGroup/bgR/txt0") == "安妮"), "captain not carried");
                Assert.Equal("海盗双雄", Txt(Carry + "comboBg/comboBg0/comboName"));
                Assert.Equal(101, Proxies.captain.GetCaptain(2).shipid);
                Assert.Equal(new[] { 2 }, Proxies.ship.GetShip(101).staff.ToArray());

                // A captain on a ship (now listed second) is not moved: the player is asked to take
                // her off first, and nothing is sent.
                game.driver.Execute("click " + Carry + "captain/view/content/bgGroup/bg(Clone)");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no take-off question");
                Assert.Equal(2, game.Count("FETCH Equip"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    
        /// <summary>
        /// The shipyard's ship screen, from the tree (the main UI's treeBtn) for ship 1: its six
        /// star rows (half a star each), the materials of data/compose.json's row 1 against the
        /// depot, the price, the owners and history (replies/Boatyard.json). Two ships lack a
        /// material: the cost dialog opens; three pass the cap: a notice. A failed build keeps
        /// the ships; the build (replies/Compose.json) adds the new ship and closes the screen.
        /// </summary>
        [Fact]
        public void ShipyardBuildsAShip()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/treeBtn");
                Assert.True(game.Until(() => game.Count("FETCH UpgradeTree") == 1 && game.Handled("UpgradeTree")), "no tree");
                game.driver.Execute("click treeParent/factorytree(Clone)/group/view/content/items/shiptreeitem0/btn");
                Assert.True(game.Until(() => Active(Yard + "historyTxt/view/content/txt")
                    && Txt(Yard + "historyTxt/view/content/txt").Contains("<color=#04d1ff>海鸥</color> 建造了卡拉维尔")), "no ship screen");
                Assert.Equal("<color=#D9D9D9>卡拉维尔</color>", Txt(Yard + "name"));
                Assert.Equal("耐久", Txt(Yard + "starTxt/child0"));
                Assert.Equal("航速", Txt(Yard + "starTxt/child5"));
                for (int row = 0; row < 6; row++)
                {
                    Assert.True(Active(Yard + "starGroup/child" + row + "/child0"), "no half star in row " + row);
                    Assert.False(Active(Yard + "starGroup/child" + row + "/child1"));
                }
                Assert.Equal("<color=#00FF00>3/2</color>", Txt(Yard + "iconTxt/child1"));
                Assert.Equal("<color=#00FF00>2/1</color>", Txt(Yard + "iconTxt/child2"));
                Assert.Equal("最多拥有3艘卡拉维尔", Txt(Yard + "shipMaxTxt"));
                Assert.Equal("1000", Txt(Yard + "moneyTxt"));
                game.driver.Execute("click " + Yard + "tabG2/child0");
                Assert.Equal("<color=#04d1ff>信天翁</color>", Txt(Yard + "rankGroup/r1/nameTxt"));

                game.driver.Execute("click " + Yard + "page/nextBtn");
                Assert.Equal("<color=#FF0000>3/4</color>", Txt(Yard + "iconTxt/child1"));
                game.driver.Execute("click " + Yard + "btn");
                Assert.True(game.Until(() => Active("uiCanvas/factoryshipcost(Clone)/btn")), "no cost dialog");
                Assert.Equal("<color=#FF0000>数量不足:3/4</color>", Txt("uiCanvas/factoryshipcost(Clone)/group/view/content/txtG/child0(Clone)/txt"));
                game.driver.Execute("click uiCanvas/factoryshipcost(Clone)/bg/closeBtn");
                game.driver.Execute("click " + Yard + "page/nextBtn");
                game.driver.Execute("click " + Yard + "btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("造船后数量超过上限，无法合成")), "no cap notice");

                game.driver.Execute("click " + Yard + "page/prevBtn");
                game.driver.Execute("click " + Yard + "page/prevBtn");
                game.Answer(() => game.driver.Execute("click " + Yard + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(2, Proxies.ship.shiplist.Count);
                Assert.True(Active(Yard + "btn"));

                game.driver.Execute("click " + Yard + "btn");
                Assert.True(game.Until(() => Proxies.ship.GetShip(103) != null), "no new ship");
                Assert.Equal(2, game.Count("FETCH Compose"));
                Assert.Equal(2, Proxies.ship.GetShipBySn(1).Count);
                Assert.True(game.Until(() => !Active(Yard + "btn")), "ship screen still open");
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
