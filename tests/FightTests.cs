using System;
using System.Collections.Generic;
using System.Reflection;
using managers;
using messages.down;
using service.events;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs fight (with fightend), fightyy, fuben and factory (its tree and ranks). A
    /// battle starts with the server's push (Pk, PkYY, PkEnd), which tests hand to the game
    /// socket (InGame.Push) as it would arrive.
    /// </summary>
    [Collection("engine")]
    public class FightTests
    {
        private static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            if (go == null || !go.activeInHierarchy)
            {
                return null;
            }
            // A placeholder adds what GetComponent asks for, so the one it holds is looked up.
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is TMPro.TextMeshProUGUI)
                {
                    return ((TMPro.TextMeshProUGUI)c).text;
                }
            }
            return go.GetComponent<Text>().text;
        }

        /// <summary>The texts of the active children under path.</summary>
        /// <summary>The texts shown under path (the placeholder's unfilled template slots hold none).</summary>
        private static List<string> Texts(string path)
        {
            List<string> list = new List<string>();
            foreach (Transform child in GameObject.Find(path).transform)
            {
                if (child.gameObject.activeSelf && child.GetComponent<Text>().text != "")
                {
                    list.Add(child.GetComponent<Text>().text);
                }
            }
            return list;
        }

        private static Fighter Side(int id, string name)
        {
            Fighter f = new Fighter { id = id, name = name, campid = 1, resid = "head_" + id, roleLevel = 9, power = 1200 * id };
            f.shiplist.Add(new ShipDetail { id = 1, shipid = 1, level = 1, life = 100, lifemax = 100 });
            f.shiplist.Add(new ShipDetail { id = 2, shipid = 2, level = 1, life = 100, lifemax = 100 });
            return f;
        }

        private static Pk Battle(bool quick)
        {
            Pk pk = new Pk { fighter1 = Side(1, "海鸥"), fighter2 = Side(2, "海盗"), isSpeedUp = true, isQuick = quick };
            pk.actionlist.Add(new Act { round = 1, id = 1, shipid = 1, objId = 2, objShipid = 1, objLife = 40, damage = 60 });
            pk.actionlist.Add(new Act { round = 2, id = 2, shipid = 2, objId = 1, objShipid = 2, objLife = 0, damage = 100 });
            return pk;
        }

        /// <summary>
        /// Job fight: the server's Pk push (replies/Pk.json) opens the battle (its heads, the rounds
        /// played), the replay's end tells the server (PkAniEnd); its PkEnd (replies/PkEnd.json)
        /// with booty to choose opens the loot screen, whose end button sends ChooseEnd;
        /// replies/ChooseEnd.json opens the experience screen with the goods taken and the booty,
        /// which closes itself after 2 s and sends ShowExpEnd; replies/ShowExpEnd.json ends the
        /// battle.
        /// </summary>
        [Fact]
        public void FightPlaysThePushedBattleThenItsEndScreens()
        {
            using (InGame game = new InGame())
            {
                game.server.Push("Pk");
                Assert.True(game.Until(() => TextOf("uiCanvas/fightUI(Clone)/round/txt") == "13"), "no rounds");
                Assert.Equal("HugoDrake", TextOf("uiCanvas/fightUI(Clone)/txt1/name"));
                Assert.Equal("黑帆海盗", TextOf("uiCanvas/fightUI(Clone)/txt2/name"));
                Assert.Equal("captain_1", Sprite("uiCanvas/fightUI(Clone)/bg/head2"));
                Assert.True(Active("fight(Clone)/ship1/child0/ship"));
                Assert.True(game.Until(() => game.Count("INFO PkAniEnd") == 1), "no PkAniEnd");

                game.server.Push("PkEnd");
                Assert.True(game.Until(() => TextOf("uiCanvas/fightrob(Clone)/timeTxt") == "点击图标选取你的战利品(15)"), "no loot screen");
                Assert.True(Active("uiCanvas/fightrob(Clone)/shengli"));
                Assert.Equal("goods_2", Sprite("uiCanvas/fightrob(Clone)/goodses2/child0/face"));
                game.driver.Execute("click uiCanvas/fightrob(Clone)/btn");
                Assert.True(game.Until(() => TextOf("uiCanvas/fightend(Clone)/titleTxt") == "胜利"), "no experience screen");
                Assert.Equal(1, game.Count("INFO ChooseEnd"));
                Assert.Null(GameObject.Find("uiCanvas/fightrob(Clone)"));
                // The goods and treasure taken, then the battle's booty.
                Assert.Equal(new[] { "30", "1", "1" }, Texts("uiCanvas/fightend(Clone)/treasure/view/content/txtGroup"));
                Assert.Equal("items_9002", Sprite("uiCanvas/fightend(Clone)/treasure/view/content/iconGroup/child0(Clone)/face"));

                Assert.True(game.Until(() => GameObject.Find("fight(Clone)") == null), "battle not closed");
                Assert.Equal(1, game.Count("INFO ShowExpEnd"));
                Assert.False(Proxies.fight.IsInFight);
                Assert.Null(GameObject.Find("uiCanvas/fightUI(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// An error Pk shows its notice and opens nothing; a quick battle ends on the client
        /// without PkAniEnd; on the loot screen a loser cannot end (a notice, no ChooseEnd), and
        /// the server's ChooseEnd opens the experience screen of a lost battle.
        /// </summary>
        [Fact]
        public void FightErrorsQuickBattlesAndTheLosersLoot()
        {
            using (InGame game = new InGame())
            {
                game.Push("Pk", null, 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Null(GameObject.Find("fight(Clone)"));
                Assert.False(Proxies.fight.IsInFight);

                game.Push("Pk", Battle(true));
                Assert.True(game.Until(() => Proxies.fight.IsInFight), "no quick battle");
                Assert.True(game.Until(() => GameObject.Find("fight(Clone)") == null), "quick battle not closed");
                Assert.Equal(0, game.Count("INFO PkAniEnd"));

                game.Push("Pk", Battle(false));
                Assert.True(game.Until(() => game.Count("INFO PkAniEnd") == 1), "no PkAniEnd");
                game.Push("PkEnd", new PkEnd { win = -1, isSelectbooty = true, fighter1 = new ChooseInfo(), fighter2 = new ChooseInfo() });
                Assert.True(game.Until(() => TextOf("uiCanvas/fightrob(Clone)/timeTxt") == "等待对方选择战利品(15)"), "no loot screen");
                Assert.False(Active("uiCanvas/fightrob(Clone)/shengli"));
                game.driver.Execute("click uiCanvas/fightrob(Clone)/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("等待对方选择战利品")), "no wait notice");
                Assert.Equal(0, game.Count("INFO ChooseEnd"));

                messages.down.ChooseEnd chosen = new messages.down.ChooseEnd();
                chosen.updateGoods.Add(new Booty { id = 1, goodsid = 1, count = 5 });
                game.Push("ChooseEnd", chosen);
                Assert.True(game.Until(() => TextOf("uiCanvas/fightend(Clone)/titleTxt") == "失败"), "no experience screen");
                Assert.Equal("损失", TextOf("uiCanvas/fightend(Clone)/title"));
                Assert.Equal(new[] { "5" }, Texts("uiCanvas/fightend(Clone)/treasure/view/content/txtGroup"));
                Assert.True(game.Until(() => GameObject.Find("fight(Clone)") == null), "battle not closed");
                Assert.Empty(Engine.Exceptions);
            }
        }

        private static Fighter YYSide(int id, string name, int team)
        {
            Fighter f = new Fighter { id = id, name = name, campid = 1, resid = "head_" + id, roleLevel = 9, power = 1200 * id };
            YuanyangTeam t = new YuanyangTeam { id = team, rolename = name + "队", resid = "role_" + id, lifemax = 1000, quality = 1 };
            t.shiplist.Add(new ShipDetail { id = 1, shipid = 1, level = 1, life = 500, lifemax = 500 });
            t.shiplist.Add(new ShipDetail { id = 2, shipid = 2, level = 1, life = 500, lifemax = 500 });
            f.helperlist.Add(t);
            f.masterList2.Add(team);
            return f;
        }

        private static Battle Bout(int round, int life1, int life2)
        {
            Battle b = new Battle { round = round, fighter1 = new Battle.Pker { id = 1, helperid = 11, life = life1 }, fighter2 = new Battle.Pker { id = 2, helperid = 21, life = life2 } };
            Act act = new Act { round = round, id = 2, shipid = 1, objId = 1, objShipid = 2, objLife = 0, damage = 500 };
            act.kungfu.Add(1);
            b.actionlist.Add(act);
            return b;
        }

        /// <summary>
        /// Job fightyy: the server's PkYY push opens the ocean battle (heads, each side's team,
        /// the skills of a round, the life lost), the last round tells the server (PkAniEnd) and
        /// the PkEnd push opens the experience screen, which ends the battle. A quick battle
        /// shows the skip button, which ends the replay before its first round.
        /// </summary>
        [Fact]
        public void FightYYPlaysTheOceanBattleAndSkipsAQuickOne()
        {
            using (InGame game = new InGame())
            {
                PkYY pk = new PkYY { fighter1 = YYSide(1, "海鸥", 11), fighter2 = YYSide(2, "海盗", 21) };
                pk.battlelist.Add(Bout(1, 900, 600));
                pk.battlelist.Add(Bout(2, 400, 0));
                game.Push("PkYY", pk);
                Assert.True(game.Until(() => TextOf("uiCanvas/fightYYUI(Clone)/loseTxt2/ani") == "400"), "no first round");
                Assert.Equal("1", TextOf("uiCanvas/fightYYUI(Clone)/round/txt"));
                Assert.Equal("<color=#04d1ff>海盗队</color>", TextOf("uiCanvas/fightYYUI(Clone)/name2/child0"));
                Assert.Equal("role_2", Sprite("uiCanvas/fightYYUI(Clone)/teamface2/child0"));
                Assert.Equal("<color=#D9D9D9>齐射</color>", TextOf("uiCanvas/fightYYUI(Clone)/kungfu1/child0"));
                Assert.False(Active("uiCanvas/fightYYUI(Clone)/endBtn"));
                Assert.True(game.Until(() => game.Count("INFO PkAniEnd") == 1), "no PkAniEnd");
                Assert.Equal("2", TextOf("uiCanvas/fightYYUI(Clone)/round/txt"));
                Assert.Equal("600", TextOf("uiCanvas/fightYYUI(Clone)/loseTxt2/ani"));

                game.Push("PkEnd", new PkEnd { win = 1 });
                Assert.True(game.Until(() => TextOf("uiCanvas/fightend(Clone)/titleTxt") == "胜利"), "no experience screen");
                Assert.True(game.Until(() => GameObject.Find("fightYY(Clone)") == null), "battle not closed");
                Assert.Null(GameObject.Find("uiCanvas/fightYYUI(Clone)"));

                pk.isQuick = true;
                game.Push("PkYY", pk);
                Assert.True(game.Until(() => Active("uiCanvas/fightYYUI(Clone)/endBtn")), "no skip button");
                game.driver.Execute("click uiCanvas/fightYYUI(Clone)/endBtn");
                Assert.True(game.Until(() => game.Count("INFO PkAniEnd") == 2), "skip sent nothing");
                Assert.Equal("", TextOf("uiCanvas/fightYYUI(Clone)/round/txt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        private const string List = "uiCanvas/fuben(Clone)/items/view/content/";
        private const string Watch = "uiCanvas/fubenAlert(Clone)/";

        /// <summary>
        /// Job fuben: the main UI's fubenBtn opens the dungeon list (replies/FubenUI.json): the
        /// open dungeon with its record, the locked one with what unlocks it, whose card ignores a
        /// click; the open card's entry window (replies/FubenWatch.json: first entry free) and its
        /// enter button (replies/GoFuben.json) sail into the dungeon (the Road scene with its
        /// dungeon bar).
        /// </summary>
        [Fact]
        public void FubenListsTheDungeonsAndGoesIntoOne()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/fubenBtn");
                Assert.True(game.Until(() => TextOf(List + "txtListGroup/child0/txt1/nameTxt") == "海盗湾"), "no list");
                Assert.Equal("3", TextOf("uiCanvas/fuben(Clone)/numTxt"));
                Assert.Equal("近海", TextOf("uiCanvas/fuben(Clone)/tabTxtG/child0"));
                Assert.Equal("海鸥", TextOf(List + "txtListGroup/child0/txt1/roleTxt"));
                Assert.Equal("2", TextOf(List + "txtListGroup/child0/txt1/rankTxt"));
                Assert.Equal("800", TextOf(List + "powerTxtGroup/child0"));
                Assert.Equal("fuben_1", Sprite(List + "iconGroup/child0/child0"));
                Assert.Equal("在海盗湾中连续完美通关3次后解锁", TextOf(List + "txtListGroup/child0(Clone)/txt2"));

                game.driver.Execute("click " + List + "bgGroup/child0(Clone)");
                game.driver.Frames(10);
                Assert.Null(GameObject.Find(Watch));
                game.driver.Execute("click " + List + "bgGroup/child0");
                Assert.True(game.Until(() => TextOf(Watch + "tipsTxt") == "首次进入免费"), "no entry window");
                Assert.Equal(1, game.Count("FETCH FubenWatch"));
                Assert.Equal("海盗湾", TextOf(Watch + "t0"));
                Assert.Equal("已连续完美通关2次,排名全服第5", TextOf(Watch + "intro0"));
                Assert.Equal("本次进入追加2个稀有BOSS，完美通关后可追加BOSS", TextOf(Watch + "intro1"));
                Assert.Equal("items_1001", Sprite(Watch + "iconGroup/child0/face"));

                game.driver.Execute("click " + Watch + "btn");
                Assert.True(game.Until(() => Active("uiCanvas/fubenUI(Clone)/btn1")), "not in the dungeon");
                Assert.Equal(1, game.Count("FETCH GoFuben"));
                Assert.Equal("退出", TextOf("uiCanvas/fubenUI(Clone)/btn1Txt"));
                Assert.Equal(4, Proxies.player.vo.zone.type);
                Assert.Null(GameObject.Find("uiCanvas/fuben(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// An entry that is neither the first nor free shows its price instead of the tips, and the
        /// enter button asks to pay before GoFuben; GoFuben's error reply shows its notice and
        /// leaves the player in port.
        /// </summary>
        [Fact]
        public void FubenEntryCostsAndErrors()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/fubenBtn");
                Assert.True(game.Until(() => TextOf(List + "txtListGroup/child0/txt1/nameTxt") == "海盗湾"), "no list");
                FubenWatch paid = new FubenWatch { passNum = 0, currency = 3, cost = 20 };
                game.Answer(() => game.driver.Execute("click " + List + "bgGroup/child0"), 0, paid);
                Assert.True(game.Until(() => TextOf(Watch + "intro0") == "已连续完美通关0次,未进入全服排名"), "no entry window");
                Assert.True(Active(Watch + "money"));
                Assert.False(Active(Watch + "tipsTxt"));
                // No free entry left: the price asks first; the server's error keeps the player in port.
                game.driver.Execute("click " + Watch + "btn");
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") == "需要花费20金币,确定吗?"), "no price alert");
                Assert.Equal(0, game.Count("FETCH GoFuben"));
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.player.vo.zone.type);
                Assert.Null(GameObject.Find("road"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Job factory (in part): the main UI's treeBtn opens the shipyard's tree (the ships of
        /// the table, replies/UpgradeTree.json); a ship whose predecessor is not built yet
        /// answers with a notice; the rank button shows the builders, the player's own row and
        /// the honour's holder. An error reply to the tree's request shows its notice.
        /// </summary>
        [Fact]
        public void FactoryTreeShowsTheShipsAndTheRanks()
        {
            using (InGame game = new InGame())
            {
                string tree = "treeParent/factorytree(Clone)/group/view/content/";
                // A player who has built the first ship only (PlayGame.json's fleet has both).
                Proxies.ship.shiplist.RemoveAll(ship => ship.id == 2);
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/treeBtn");
                Assert.True(game.Until(() => game.Count("FETCH UpgradeTree") == 1 && game.Handled("UpgradeTree")), "no UpgradeTree");
                Assert.Equal("卡拉维尔", TextOf(tree + "txtG/child0/ship"));
                Assert.Equal("2阶", TextOf(tree + "txtG/child1/grade"));
                Assert.False(Active(tree + "wuG/child0"));
                Assert.True(Active(tree + "wuG/child1"));
                game.driver.Execute("click " + tree + "items/shiptreeitem1/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("需要先建造出卡拉维尔")), "no locked notice");

                game.driver.Execute("click treeParent/factorytree(Clone)/rankBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/factorytreerank(Clone)/r22") != null), "no ranks");
                Assert.Equal("<color=#04d1ff>海鸥</color>", TextOf("uiCanvas/factorytreerank(Clone)/r12"));
                Assert.Equal("50%", TextOf("uiCanvas/factorytreerank(Clone)/r23"));
                Assert.False(Active("uiCanvas/factorytreerank(Clone)/r31"));
                // The player's own row: second, one of the four rows of the compose table built.
                Assert.Equal("2", TextOf("uiCanvas/factorytreerank(Clone)/m1"));
                Assert.Equal("25%", TextOf("uiCanvas/factorytreerank(Clone)/m3"));
                Assert.Equal("大航海家<color=#04d1ff>海鸥</color>", TextOf("uiCanvas/factorytreerank(Clone)/role"));
                Assert.Equal("role_1", Sprite("uiCanvas/factorytreerank(Clone)/icon"));

                game.driver.Execute("click uiCanvas/factorytreerank(Clone)/bg/closeBtn");
                game.driver.Execute("click treeParent/factorytree(Clone)/exitBtn");
                game.driver.Frames(5);
                game.Answer(() => game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/treeBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
