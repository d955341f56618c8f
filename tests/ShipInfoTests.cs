using managers;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs roleinfo (the ship info panel, from the rank list's ship board), business (the
    /// trade guide's buying tab) and compose (the combo menu's upgrade-card compose and its way to
    /// the jewellery screen), against the server stand-in's replies and data
    /// (stubs/GameServer/replies: ShipBrief, EpCity, UpCapacityCombo; data/ship.json's equip_num,
    /// item.json's upgrade cards, formula_jewel.json).
    /// </summary>
    [Collection("engine")]
    public class ShipInfoTests
    {
        private const string Rank = "uiCanvas/rank(Clone)/";
        private const string Ship = "uiCanvas/shipInfo(Clone)/";
        private const string Ep = "uiCanvas/business(Clone)/ep/";
        private const string Compose = "uiCanvas/caribcompose(Clone)/";
        private const string Jewel = "uiCanvas/jewellery(Clone)/";

        /// <summary>
        /// The rank list's ship board (tab 3) views a listed ship (replies/ShipBrief.json): the
        /// status tab shows its level and base stats and, a slot kind a row, the count against the
        /// ship's equip_num, the cannon row with the stronger of its two cannons; the second tab
        /// turns to the equipment body. An error reply shows its notice and opens nothing.
        /// </summary>
        [Fact]
        public void ShipInfoShowsARankedShipAndItsEquipment()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/rankBtn");
                Assert.True(game.Until(() => Active(Rank + "pageTxt") && Txt(Rank + "pageTxt") == "1/3"), "no rankings");
                messages.down.RankList board = new messages.down.RankList { type = 3, pagenum = 1, pagecount = 1 };
                board.ranklist.Add(new messages.down.RankList.RankInfo { rank = 1, id = 2, assignedId = 5, roleid = "r1", rolename = "黑胡子", server = "1", power = 1500, roleLevel = 20, captainmax = new messages.down.CaptainInfo { capacity = 1, quality = 2 } });
                board.ranklist.Add(new messages.down.RankList.RankInfo { rank = 2, id = 1, assignedId = 6, roleid = "r2", rolename = "红胡子", server = "1", power = 900, roleLevel = 18, captainmax = new messages.down.CaptainInfo { capacity = 1, quality = 1 } });
                game.Answer(() => game.driver.Execute("click " + Rank + "tab/child3"), 0, board);
                Assert.True(game.Until(() => Txt(Rank + "txtListG/child1/child3") == "红胡子"), "no ship board");
                Assert.Equal("查看", Txt(Rank + "txtListG/child0/btnTxt"));

                game.Answer(() => game.driver.Execute("click " + Rank + "btnG/child1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.Null(GameObject.Find("uiCanvas/shipInfo(Clone)"));

                game.driver.Execute("click " + Rank + "btnG/child0");
                Assert.True(game.Until(() => Active(Ship + "info/lvTxt") && Txt(Ship + "info/lvTxt") == "等级:3"), "no ship info");
                Assert.Equal(2, game.Count("FETCH ShipBrief"));
                Assert.Contains("克拉克", Txt(Ship + "info/nameTxt"));
                Assert.Contains("攻击:60-80", Txt(Ship + "info/introTxt"));
                // Slot rows: figurehead, cannons, armour, shot, hold, sail (equip_num of ship 2).
                Assert.Equal("0/1", Txt(Ship + "info/txtGroup/child0"));
                Assert.Equal("2/3", Txt(Ship + "info/txtGroup/child1"));
                Assert.Equal("0/2", Txt(Ship + "info/txtGroup/child4"));
                Assert.Equal("items_2003", Sprite(Ship + "info/iconGroup/child1/face"));
                Assert.False(Active(Ship + "equip"));

                game.driver.Execute("click " + Ship + "tabLv2/child1");
                game.driver.Frames(2);
                Assert.False(Active(Ship + "info"));
                Assert.True(Active(Ship + "equip"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The main UI's business button with no cargo opens the buying tab on the player's camp
        /// (replies/EpCity.json): an unlocked good with its icon, a locked one without, the rest of
        /// the rows closed; another city of an error reply keeps the rows; the other camp's tab
        /// asks its first city; 前往 offers the sailing there.
        /// </summary>
        [Fact]
        public void BusinessBuyingTabListsTheCitysGoods()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/businessBtn");
                Assert.True(game.Until(() => Active(Ep + "names/child0")), "no buying tab");
                Assert.Equal("威尼斯", Txt(Ep + "cityTitle"));
                Assert.Equal("威尼斯", Txt(Ep + "cityTabTxt/child0"));
                Assert.Equal("里斯本", Txt(Ep + "cityTabTxt/child1"));
                Assert.Contains("丝绸", Txt(Ep + "names/child0"));
                Assert.Equal("goods_1", Sprite(Ep + "icon/child0/face"));
                Assert.Contains("朗姆酒", Txt(Ep + "names/child1"));
                Assert.True(Active(Ep + "icon/child1"));
                Assert.False(Active(Ep + "icon/child1/face"));
                Assert.False(Active(Ep + "names/child2"));
                Assert.False(Active(Ep + "icon/child4"));
                Assert.Equal(1, game.Count("FETCH EpCity"));

                game.Answer(() => game.driver.Execute("click " + Ep + "cityTabGroup/child1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Contains("丝绸", Txt(Ep + "names/child0"));

                game.driver.Execute("click " + Ep + "tab/child1");
                Assert.True(game.Until(() => game.Count("FETCH EpCity") == 3 && game.Handled("EpCity")), "no other camp");
                Assert.Equal("哈瓦那", Txt(Ep + "cityTitle"));
                Assert.Equal("拿骚", Txt(Ep + "cityTabTxt/child1"));

                game.driver.Execute("click " + Ep + "btn1");
                Assert.True(game.Until(() => Active("uiCanvas/cityGoAlert(Clone)/txt")), "no sailing offer");
                Assert.Equal("前往哈瓦那", Txt("uiCanvas/cityGoAlert(Clone)/txt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The Caribbean's combo menu: its third button opens the upgrade-card tab (type 81, the
        /// quality-5 sub-tab): the two cards of PlayGame.json, cheaper first; each slot takes three
        /// cards, an unfilled slot stops the compose; an error
        /// reply keeps the cards; the compose spends them (replies/UpCapacityCombo.json). Its
        /// second button opens the jewellery screen on the first recipe of two.
        /// </summary>
        [Fact]
        public void ComboMenuComposesUpgradeCardsAndOpensTheJewellery()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.vo.zone.sceneid = 3;
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/comboBtn");
                Assert.True(game.Until(() => Active("uiCanvas/comboMenu(Clone)/btn2")), "no combo menu");
                game.driver.Execute("click uiCanvas/comboMenu(Clone)/btn2");
                Assert.True(game.Until(() => Active(Compose + "depot/nameTxt/child1")), "no upgrade cards");
                Assert.Equal("绿色升阶卡", Txt(Compose + "depot/nameTxt/child0"));
                Assert.Equal("蓝色升阶卡", Txt(Compose + "depot/nameTxt/child1"));
                Assert.False(Active(Compose + "depot/nameTxt/child2"));
                Assert.Equal("3", Txt(Compose + "cards/iconTxtG/child0"));

                // The quality-6 sub-tab holds none.
                game.driver.Execute("click " + Compose + "cardTab/child1");
                Assert.False(Active(Compose + "depot/nameTxt/child0"));
                game.driver.Execute("click " + Compose + "cardTab/child0");

                // Six slots of the placeholder art: two of the six green cards (a third click
                // finds none left), then four of blue.
                for (int i = 0; i < 3; i++)
                {
                    game.driver.Execute("click " + Compose + "depot/qualityBg1/child0");
                }
                Assert.Equal("0", Txt(Compose + "depot/numTxt/child0"));
                game.driver.Execute("click " + Compose + "comboBtn");
                Assert.True(game.Until(() => InGame.Notices().Contains("请放入卡片")), "no empty-slot notice");
                for (int i = 0; i < 4; i++)
                {
                    game.driver.Execute("click " + Compose + "depot/qualityBg1/child1");
                }
                Assert.Equal(0, game.Count("FETCH UpCapacityCombo"));

                game.Answer(() => game.driver.Execute("click " + Compose + "comboBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(12, Proxies.item.GetItemCount(8101));

                game.driver.Execute("click " + Compose + "comboBtn");
                Assert.True(game.Until(() => Proxies.item.GetItemCount(8103) == 1), "nothing composed");
                Assert.Equal(0, Proxies.item.GetItemCount(8101));
                Assert.Equal(0, Proxies.item.GetItemCount(8102));
                Assert.True(game.Until(() => !Active(Compose + "depot/nameTxt/child0")), "depot not refreshed");

                // The compose screen took the menu's place (one panel a layer): the menu again.
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/comboBtn");
                Assert.True(game.Until(() => Active("uiCanvas/comboMenu(Clone)/btn1")), "no combo menu again");
                game.driver.Execute("click uiCanvas/comboMenu(Clone)/btn1");
                Assert.True(game.Until(() => Active(Jewel + "pageTxt")), "no jewellery");
                Assert.Equal("1/2", Txt(Jewel + "pageTxt"));
                Assert.Equal("红宝石项链", Txt(Jewel + "items/nameTxt/child0"));
                Assert.Equal("珍珠", Txt(Jewel + "items/nameTxt/child1"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
