using System.Linq;
using managers;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Job tianti: the Caribbean's ladder as its bottom bar's 天梯 button opens it
    /// (MenuProxy.ShowTianti): the opponent, a 刷新 (TiantiChange), a 挑战 (TiantiDare) and the
    /// match's end that the server sends (TiantiDareEnd, CaribProxy), and its 奖励规则 with the
    /// top ranks and each dan's reward (TiantiWatch). stubs/GameServer: replies TiantiUI,
    /// TiantiChange, TiantiDare, TiantiDareEnd, TiantiWatch; data tt_point, tt_diamond.
    /// </summary>
    [Collection("engine")]
    public class TiantiTests
    {
        private const string Bottom = "uiCanvas/mainui/caribBottom(Clone)/btnsH/content/";
        private const string L = "tianti(Clone)/";
        private const string A = "uiCanvas/tiantiAwardNew(Clone)/";
        private const string End = "uiCanvas/tiantiDareEnd(Clone)/";

        /// <summary>The texts here are read from active objects only (InGame.ActiveTxt).</summary>
        private static string Txt(string path)
        {
            return ActiveTxt(path);
        }

        private static void Click(string path, int child)
        {
            ClickChild(path, child);
        }

        /// <summary>A TiantiUI reply of an opponent with one team.</summary>
        private static TiantiUI Ladder(int free, int cards, UserBrief last)
        {
            TiantiUI ui = new TiantiUI { dan = 2, objDan = 2, freeTiantinum = free, tiantiCardnum = cards, tiantiTongbao = 20, lastPlayer = last };
            ui.objPlayer = new UserBrief { name = "红胡子", server = "3", power = 300 };
            ui.objHelperlist.Add(new YuanyangTeam { id = 41, rolename = "杰克", server = "3", resid = "captain_2" });
            ui.objMasterList2.Add(41);
            ui.winItem.Add(new IdNum { id = 9001, num = 1 });
            return ui;
        }

        [Fact]
        public void LadderShowsTheOpponentRefreshesAndDaresToTheEnd()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Bottom + "tiantiBtn");
                Assert.True(game.Until(() => Active(L + "rightNameTxt") && Txt(L + "rightNameTxt") != ""), "no ladder");
                Assert.Equal("黑胡子<color=#D9D9D9>勋</color>", Txt(L + "rightNameTxt"));
                Assert.Equal("800", GameObject.Find(L + "rpowerTxt").GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.Contains("莫根", Txt(L + "leftTxtG/child0"));
                // The opponent's first team by objMasterList2 is the mercenary 501, named from data.
                Assert.Equal("<color=#00FF00>海盗水手</color>", Txt(L + "rightTxtG/child0"));
                Assert.Equal("<color=#ffdb66>2</color>-<color=#04d1ff>安妮</color>", Txt(L + "rightTxtG/child1"));
                Assert.False(Active(L + "rightTxtG/child2"));
                Assert.Equal("免费次数:2", Txt(L + "fightCostTxt"));
                Assert.False(Active(L + "money"));
                Assert.Equal("上场对手：<color=#ffdb66>1</color>-<color=#04d1ff>基德</color>(胜利)", Txt(L + "matchTxt"));
                Assert.Equal("items_9001", GameObject.Find(L + "awardIcon/face").GetComponent<Image>().sprite.name);

                // An error reply to a refresh shows its text and keeps the opponent and the tongbao.
                game.Answer(() => game.driver.Execute("click " + L + "refreshBtn"), 17, new TiantiChange());
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(100, Proxies.player.vo.tongbao);
                Assert.StartsWith("黑胡子", Txt(L + "rightNameTxt"));

                game.driver.Execute("click " + L + "refreshBtn");
                Assert.True(game.Until(() => Txt(L + "rightNameTxt").StartsWith("红胡子")), "no new opponent");
                Assert.Equal(90, Proxies.player.vo.tongbao);
                Assert.Equal("<color=#ffdb66>3</color>-<color=#04d1ff>杰克</color>", Txt(L + "rightTxtG/child0"));
                Assert.Equal("items_9002", GameObject.Find(L + "awardIcon/face").GetComponent<Image>().sprite.name);

                game.Answer(() => game.driver.Execute("click " + L + "fightBtn"), 301);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:301")), "no dare error notice");
                game.driver.Execute("click " + L + "fightBtn");
                Assert.True(game.Until(() => game.Count("FETCH TiantiDare ") == 2 && game.Handled("TiantiDare")), "no dare");

                // The match's end: 30 points won, still 黄金, so no rise; the 珍珠 in stock 20.
                game.server.Push("TiantiDareEnd");
                Assert.True(game.Until(() => Active(End + "pointTxt") && Txt(End + "pointTxt") == "680"), "no end");
                Assert.Equal("<color=#00FF00>+30</color>", Txt(End + "addTxt"));
                Assert.Equal(9001, Proxies.item.GetItemByStock(20).itemsn);
                game.driver.Frames(40);
                Assert.Null(GameObject.Find("uiCanvas/段位升级(Clone)"));
            }
        }

        /// <summary>
        /// The cost of a match follows the reply: free tries first, then challenge cards, then
        /// gold asked for in a confirmation; a rise to 钻石 plays the rise with the rank.
        /// </summary>
        [Fact]
        public void LadderChargesGoldOnlyWhenNothingFreeIsLeftAndPlaysTheRise()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.Answer(() => game.driver.Execute("click " + Bottom + "tiantiBtn"), 0, Ladder(0, 3, null));
                Assert.True(game.Until(() => Active(L + "fightCostTxt") && Txt(L + "fightCostTxt") == "挑战卡:3"), "no cards");
                Assert.Equal("", Txt(L + "matchTxt"));
                Assert.False(Active(L + "money"));

                game.driver.Execute("click " + L + "bg/closeBtn");
                Assert.False(Active(L + "titleTxt"));
                game.Answer(() => game.driver.Execute("click " + Bottom + "tiantiBtn"), 0, Ladder(0, 0, new UserBrief { name = "基德", server = "1" }));
                Assert.True(game.Until(() => Active(L + "money")), "no gold cost");
                Assert.False(Active(L + "fightCostTxt"));
                Assert.Equal("20", Txt(L + "moneyTxt"));
                Assert.EndsWith("(失败)", Txt(L + "matchTxt"));

                int dares = game.Count("FETCH TiantiDare ");
                game.driver.Execute("click " + L + "fightBtn");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/txt")), "no confirmation");
                Assert.Equal("今日挑战次数和挑战卡已用尽，本次挑战需要消耗20金币，确定继续挑战吗", Txt("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.Equal(dares, game.Count("FETCH TiantiDare "));
                game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0");
                Assert.True(game.Until(() => game.Count("FETCH TiantiDare ") == dares + 1 && game.Handled("TiantiDare")), "no dare");

                // From 1180 (白金) to 1210: 钻石, rank 7; the next rank shown is 6 of the same top dan.
                game.Push("TiantiDareEnd", new TiantiDareEnd { point = 1210, addPoint = 30, dan = 5, rank = 7 });
                Assert.True(game.Until(() => Active(End + "pointTxt") && Txt(End + "pointTxt") == "1210"), "no end");
                Assert.Equal("7", Txt(End + "prevRankTxt"));
                Assert.Equal("6", Txt(End + "nextRankTxt"));
                Assert.True(game.Until(() => Active("uiCanvas/段位升级(Clone)/rankTxt")), "no rise");
                Assert.Equal("7", Txt("uiCanvas/段位升级(Clone)/rankTxt"));
            }
        }

        [Fact]
        public void AwardsListTheTopRanksAndEachDansReward()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute("click " + Bottom + "tiantiBtn");
                Assert.True(game.Until(() => Active(L + "ruleBtn")), "no ladder");

                // An error reply leaves the awards hidden (scaled to nothing) until a click beside closes them.
                game.Answer(() => game.driver.Execute("click " + L + "ruleBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(0, GameObject.Find("uiCanvas/tiantiAwardNew(Clone)").transform.localScale.x);
                game.driver.Execute("click uiCanvas/panelBlocker");

                game.driver.Execute("click " + L + "ruleBtn");
                Assert.True(game.Until(() => GameObject.Find("uiCanvas/tiantiAwardNew(Clone)").transform.localScale.x != 0), "no awards");
                Assert.Equal("天梯规则:每周日结算段位并发放奖励", Txt(A + "introTxt/view/content/txt"));
                const string Row = A + "topGroup/view/content/txtListG/child0/";
                Assert.Equal("1", Txt(Row + "rTxt"));
                Assert.Contains("黑胡子", Txt(Row + "nameTxt"));
                Assert.Equal("1500", Txt(Row + "pTxt"));
                Assert.Equal("3", Txt(Row + "iconTxt/child0"));

                // Scrolled by a row, the row shows the second rank and its tier's reward.
                GameObject.Find(A + "topGroup/view/content").GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 116);
                Assert.True(game.Until(() => Txt(Row + "rTxt") == "2"), "no second rank");
                Assert.Contains("安妮", Txt(Row + "nameTxt"));
                Assert.Equal("2", Txt(Row + "iconTxt/child0"));

                Click(A + "mainTab", 1);
                Assert.True(game.Until(() => Active(A + "otherGroup/danTitleTxt")), "no dan");
                Assert.False(Active(A + "topGroup/view"));
                Assert.Equal("白金段位奖励", Txt(A + "otherGroup/danTitleTxt"));
                Assert.Equal("900~1199", Txt(A + "otherGroup/pointTxt"));
                Assert.Equal("共有12人在此段位", Txt(A + "otherGroup/numTxt"));
                Assert.Equal("650", Txt(A + "otherGroup/myPointTxt"));
                Assert.Equal("5", Txt(A + "otherGroup/iconTxtG/child0"));

                Click(A + "mainTab", 4);
                game.driver.Frames(2);
                Assert.Equal("青铜段位没有奖励", Txt(A + "otherGroup/danTitleTxt"));
                Assert.Equal("共有0人在此段位", Txt(A + "otherGroup/numTxt"));
                Assert.False(Active(A + "otherGroup/iconG/child0"));
            }
        }
    }
}
