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
    /// Jobs formula (the card-combining screen, opened by the main UI's comboBtn) and
    /// fuben (the dungeon's booty and end screens).
    /// </summary>
    [Collection("engine")]
    public class FormulaTests
    {
        private const string F = "uiCanvas/formula(Clone)/";

        private static string Sprite(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null || go.GetComponent<Image>().sprite == null ? null : go.GetComponent<Image>().sprite.name;
        }

        /// <summary>
        /// Job formula, the card tab: 获得卡片 lists the packs, and one bought (replies/OpenCardBag.json)
        /// takes the tongbao and fills the depot, which lists the green goods cards on one page of
        /// six slots; an empty slot asks for a card; six clicks fill the six slots, whose fee shows;
        /// the combine (replies/FreeCombo.json) takes the fee and refreshes the depot, its error
        /// shows the notice; 一键合成 asks with its price and (replies/OneKeyCombo.json) turns the
        /// depot to the purple tab.
        /// </summary>
        [Fact]
        public void FormulaCombinesCardsAndBuysPacks()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/comboBtn");
                Assert.True(game.Until(() => GameObject.Find(F + "getBtn") != null), "no formula screen");
                game.driver.Execute("click " + F + "getBtn");
                Assert.Equal("铜卡包", TextOf(F + "buy/nameTxt1"));
                Assert.Equal("金卡包", TextOf(F + "buy/nameTxt3"));
                Assert.Equal("30", TextOf(F + "buy/moneyTxt3"));
                game.driver.Execute("click " + F + "buy/getBtn1");
                Assert.True(game.Until(() => Proxies.player.vo.tongbao == 90), "no OpenCardBag");
                game.driver.Execute("click " + F + "tab/child0");
                Assert.Equal("香料卡", TextOf(F + "depot/nameTxt/child0"));
                Assert.Equal("2", TextOf(F + "depot/numTxt/child0"));
                Assert.Equal("丝绸卡", TextOf(F + "depot/nameTxt/child1"));
                Assert.Equal("1/1", TextOf(F + "pageTxt"));
                Assert.Equal("放入三张卡片", TextOf(F + "cards/ruleT/txt0"));

                game.driver.Execute("click " + F + "comboBtn");
                Assert.True(game.Until(() => InGame.Notices().Contains("请放入卡片")), "no empty-slot notice");
                for (int i = 0; i < 6; i++)
                {
                    game.driver.Execute("click " + F + "depot/qualityBg1/child1");
                }
                Assert.Equal("items_7001", Sprite(F + "cards/iconGroup/child5/face"));
                Assert.Equal("1", TextOf(F + "depot/numTxt/child1"));
                Assert.Equal("60", TextOf(F + "moneyTxt"));
                game.Answer(() => game.driver.Execute("click " + F + "comboBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(10000, Proxies.player.vo.money);

                game.driver.Execute("click " + F + "comboBtn");
                Assert.True(game.Until(() => Proxies.player.vo.money == 9940), "no FreeCombo");
                // The server logs the request that Answer answered ahead of it too.
                Assert.Equal(2, game.Count("FETCH FreeCombo"));
                Assert.True(game.Until(() => TextOf(F + "depot/numTxt/child1") == "1" && Sprite(F + "cards/iconGroup/child0/face") == null), "slots not reset");
                Assert.Equal(6, Proxies.item.GetItemCount(7004));

                game.driver.Execute("click " + F + "cards/btn");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/MoneyAlert(Clone)/btn0") != null), "no price");
                Assert.Equal("0", TextOf("uiCanvas/MoneyAlert(Clone)/money/txt"));
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => TextOf(F + "depot/nameTxt/child0") == "蔗糖卡" && TextOf(F + "depot/numTxt/child0") == "8"), "no purple tab");
                Assert.Equal(1, game.Count("FETCH OneKeyCombo"));
                Assert.Equal(0, Proxies.item.GetItemCount(7001));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Job formula, the unlock tabs: 货物解锁 shows formula 1 with the goods its first combine
        /// unlocks, and formula 2 locked behind five goods; with the cards of a pack, a set tried
        /// before (replies/FormulaTryWatch.json) asks first, and cancelled sends nothing; the recipe
        /// (five 蔗糖卡) combines without asking for the sets again (replies/FormulaCombo.json: goods 3 and the formula open). 解锁详情 lists
        /// each formula's first unlocker and the player's place (replies/FormulaWatch.json), 无
        /// where there is none.
        /// </summary>
        [Fact]
        public void FormulaUnlocksGoodsAndShowsTheUnlockers()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/comboBtn");
                Assert.True(game.Until(() => GameObject.Find(F + "getBtn") != null), "no formula screen");
                game.driver.Execute("click " + F + "getBtn");
                game.driver.Execute("click " + F + "buy/getBtn1");
                Assert.True(game.Until(() => Proxies.item.GetItemCount(7004) == 5), "no cards");
                game.driver.Execute("click " + F + "tab/child1");
                Assert.Equal("朗姆酒卡", TextOf(F + "formula/nameTxt"));
                Assert.Equal("首次合成可解锁货物 <color=#D9D9D9>朗姆酒</color>", TextOf(F + "formula/introTxt"));
                Assert.Equal("蔗糖卡", TextOf(F + "depot/nameTxt/child0"));
                Assert.Equal("朗姆酒卡", TextOf(F + "depot/nameTxt/child1"));
                game.driver.Execute("click " + F + "formula/page/nextBtn");
                Assert.Equal("累计解锁<color=#00FF00>5</color>个货物后开放\n\r（现已解锁<color=#00FF00>2</color>个）", TextOf(F + "formula/alertTxt"));
                Assert.Null(GameObject.Find(F + "formula/introTxt"));
                game.driver.Execute("click " + F + "formula/page/prevBtn");

                // A 朗姆酒卡 and four 蔗糖卡 in the five material slots (iconGroup's child0 is the product).
                game.driver.Execute("click " + F + "depot/qualityBg1/child1");
                for (int i = 0; i < 4; i++)
                {
                    game.driver.Execute("click " + F + "depot/qualityBg1/child0");
                }
                Assert.Equal("items_7003", Sprite(F + "formula/iconGroup/child1/face"));
                Assert.Equal("items_7004", Sprite(F + "formula/iconGroup/child5/face"));
                Assert.Equal("1000", TextOf(F + "moneyTxt"));
                game.driver.Execute("click " + F + "comboBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/Alert(Clone)/txt") == "你已经尝试过这个错误的组合了,确定要继续合成吗?"), "no tried-set alert");
                game.driver.Execute("click uiCanvas/Alert(Clone)/cancelBtn");
                game.driver.Execute("click " + F + "formula/iconGroup/child1");
                game.driver.Execute("click " + F + "depot/qualityBg1/child0");
                Assert.Equal("items_7004", Sprite(F + "formula/iconGroup/child1/face"));
                game.driver.Execute("click " + F + "comboBtn");
                Assert.True(game.Until(() => Proxies.goods.IsFormulaOpen(1)), "no FormulaCombo");
                Assert.Equal(1, game.Count("FETCH FormulaTryWatch"));
                Assert.Equal(1, game.Count("FETCH FormulaCombo"));
                Assert.Equal(3, Proxies.player.vo.openGoods.Count);
                Assert.Equal(9000, Proxies.player.vo.money);
                Assert.Equal("", TextOf(F + "formula/introTxt"));

                game.driver.Execute("click " + F + "tab/child2");
                Assert.True(game.Until(() => TextOf(F + "intro/rankG/child0/child1") != null), "no unlockers");
                Assert.Equal("<color=#D9D9D9>朗姆酒</color>", TextOf(F + "intro/rankG/child0/child0"));
                Assert.Equal("<color=#ffdb66>1</color>-<color=#04d1ff>海鸥</color>", TextOf(F + "intro/rankG/child0/child1"));
                Assert.Equal("3", TextOf(F + "intro/rankG/child0/child2"));
                Assert.Equal("2", TextOf(F + "intro/rankG/child0/child3"));
                Assert.Equal("无", TextOf(F + "intro/rankG/child1/child1"));
                Assert.Equal("无", TextOf(F + "intro/rankG/child1/child3"));
                Assert.Null(GameObject.Find(F + "intro/rankG/child2"));
                Assert.Equal(1, game.Count("FETCH FormulaWatch"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        private const string B = "uiCanvas/fubenBooty(Clone)/";
        private const string Raw = B + "draw/view/content/";

        /// <summary>
        /// Job fuben: the booty screen that MainUI.Booty opens for a login with raw drops (the
        /// PlayGame fields treasure and rawTreasure, set here as PlayGame carries them: the main
        /// UI's first login runs once a process): a drop picked stacks on the hold's pearl
        /// (replies/TreasureChoose.json; its error shows the notice), and goes back
        /// (replies/TreasureUndo.json); 传送 sends the rest to the depot (replies/TreasureTransfer.json);
        /// closing ends the run (replies/TreasureEnd.json), and a player past the newbie levels
        /// gets the end screen of 海盗湾, a perfect clear.
        /// </summary>
        [Fact]
        public void FubenBootyPicksTransfersAndEnds()
        {
            using (InGame game = new InGame())
            {
                messages.down.PlayGame vo = Proxies.player.vo;
                vo.treasure.Add(new messages.down.Booty { id = 1, itemsn = 9001, count = 1 });
                vo.rawTreasure.Add(new messages.down.Booty { id = 11, itemsn = 9001, count = 2 });
                vo.rawTreasure.Add(new messages.down.Booty { id = 12, itemsn = 2201, count = 3 });
                vo.rawTreasure.Add(new messages.down.Booty { id = 13, itemsn = 9002, count = 1 });
                vo.treasureNum = 3;
                vo.roleLevel = 5;
                // As MainUI.Booty opens it at the first login.
                fuben.FubenBooty.Show(vo.treasure, vo.rawTreasure);
                Assert.True(game.Until(() => Sprite(Raw + "iconGroup/child0/face") == "items_9001"), "no booty screen");
                Assert.Equal("这是本次副本掉落的贵重物品", TextOf(B + "t0"));
                Assert.Equal("2", TextOf(Raw + "txtGroup/child0"));
                Assert.Equal("items_9001", Sprite(B + "iconGroup1/child0/face"));
                Assert.Equal("1", TextOf(B + "txtGroup1/child0"));

                game.Answer(() => game.driver.Execute("click " + Raw + "iconGroup/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("2", TextOf(Raw + "txtGroup/child0"));
                game.driver.Execute("click " + Raw + "iconGroup/child0");
                Assert.True(game.Until(() => TextOf(B + "txtGroup1/child0") == "3"), "no TreasureChoose");
                Assert.Null(Sprite(Raw + "iconGroup/child0/face"));
                game.driver.Execute("click " + B + "iconGroup1/child0");
                Assert.True(game.Until(() => TextOf(B + "txtGroup1/child0") == "1"), "no TreasureUndo");
                Assert.Equal("items_9001", Sprite(Raw + "iconGroup/child0/face"));

                game.driver.Execute("click " + B + "btn1");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/MoneyAlert(Clone)/btn0") != null), "no transfer price");
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => Proxies.item.GetItemCount(2201) == 5), "no TreasureTransfer");
                Assert.Equal(1, Proxies.item.GetItemCount(9002));

                game.driver.Execute("click " + B + "bg/closeBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/fubenEnd(Clone)/perfectTxt1") == "3"), "no end screen");
                Assert.Equal(1, game.Count("FETCH TreasureEnd"));
                Assert.Equal("2", TextOf("uiCanvas/fubenEnd(Clone)/perfectTxt0"));
                Assert.Equal("2", TextOf("uiCanvas/fubenEnd(Clone)/bossTxt0"));
                // Three clears of three bosses: the last boss, not none.
                Assert.Equal("3", TextOf("uiCanvas/fubenEnd(Clone)/bossTxt1"));
                Assert.Equal("你战胜了副本内所有敌人!", TextOf("uiCanvas/fubenEnd(Clone)/introTxt"));
                Assert.NotNull(GameObject.Find("uiCanvas/fubenEnd(Clone)/okBtn"));
                Assert.Null(GameObject.Find("uiCanvas/fubenEnd(Clone)/btn0"));
                Assert.Empty(vo.rawTreasure);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The booty's rules: a full hold refuses a drop of a new kind without asking the server;
        /// closing with drops left asks first; a newbie's TreasureEnd closes the screens without the
        /// end screen, and a run with bosses left shows the loss layout (build ships, strengthen).
        /// </summary>
        [Fact]
        public void FubenBootyRefusesAFullHoldAndEndsByTheResult()
        {
            using (InGame game = new InGame())
            {
                messages.down.PlayGame vo = Proxies.player.vo;
                vo.treasureNum = 1;
                vo.treasure.Add(new messages.down.Booty { id = 1, itemsn = 9001, count = 1 });
                vo.rawTreasure.Add(new messages.down.Booty { id = 12, itemsn = 2201, count = 3 });
                fuben.FubenBooty.Show(vo.treasure, vo.rawTreasure);
                Assert.True(game.Until(() => Sprite(Raw + "iconGroup/child0/face") == "items_2201"), "no booty screen");
                game.driver.Execute("click " + Raw + "iconGroup/child0");
                Assert.True(game.Until(() => InGame.Notices().Contains("宝物舱已满,无法拾取更多战利品")), "no full-hold notice");
                Assert.Equal(0, game.Count("FETCH TreasureChoose"));

                game.driver.Execute("click " + B + "bg/closeBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/Alert(Clone)/txt") == "还有未拾取的战利品，确定要丢弃它们吗？"), "no discard alert");
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => game.Count("FETCH TreasureEnd") == 1 && game.Handled("TreasureEnd")), "no TreasureEnd");
                game.driver.Frames(10);
                Assert.Null(GameObject.Find(B));
                Assert.Null(GameObject.Find("uiCanvas/fubenEnd(Clone)"));

                vo.roleLevel = 5;
                vo.rawTreasure.Add(new messages.down.Booty { id = 12, itemsn = 2201, count = 3 });
                fuben.FubenBooty.Show(vo.treasure, vo.rawTreasure);
                Assert.True(game.Until(() => GameObject.Find(B + "bg/closeBtn") != null), "no booty screen");
                game.driver.Execute("click " + B + "bg/closeBtn");
                messages.down.TreasureEnd lost = new messages.down.TreasureEnd { fubenid = 1, leftBoss = 2, oldPassNum = 0, passNum = 0 };
                game.Answer(() => game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn"), 0, lost);
                Assert.True(game.Until(() => TextOf("uiCanvas/fubenEnd(Clone)/bossTxt1") == "0"), "no end screen");
                Assert.Equal("制造舰船", TextOf("uiCanvas/fubenEnd(Clone)/btn0Txt"));
                Assert.Equal("强化装备", TextOf("uiCanvas/fubenEnd(Clone)/btn1Txt"));
                Assert.Null(GameObject.Find("uiCanvas/fubenEnd(Clone)/okBtn"));
                Assert.Null(GameObject.Find("uiCanvas/fubenEnd(Clone)/introTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
