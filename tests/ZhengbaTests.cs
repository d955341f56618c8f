using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using messages.down;
using service.websocket;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Zhengba: the Caribbean's contest (争霸赛), opened by the Caribbean bottom bar's
    /// fightBtn (MenuProxy 40): entering it (ZhengbaEnter), the groups and the top eight, a dare
    /// (ZhengbaDare), the award lists (data zhengba_group, zhengba_final) and leaving (ZhengbaLeave).
    /// </summary>
    [Collection("engine")]
    public class ZhengbaTests
    {
        private const string Open = "click uiCanvas/mainui/caribBottom(Clone)/btnsH/content/fightBtn";
        private const string Z = "zhengba(Clone)/";
        private const string A = Z + "GroupA/A队/view/content/";
        private const string B = Z + "GroupB/B队/view/content/";
        private const string C = Z + "Top8/八强/view/content/";

        private static ZhengbaEnter.RankInfo Row(int rank, string name, string roleid)
        {
            return new ZhengbaEnter.RankInfo { rank = rank, rolename = name, server = "1", resid = "role_1", power = 1000, roleid = roleid };
        }

        /// <summary>
        /// The bottom bar's 争霸 opens the contest on the player's group (A,
        /// replies/ZhengbaEnter.json): its own row has no dare, the rows above it dare, the art's
        /// rows past the list are closed; group B offers 换位 on the same rank only; the top eight
        /// shows its names; 查看奖励 lists zhengba_group and zhengba_final. A dare on the first of A
        /// asks for the 争霸令's tongbao (none in the hold), sends ZhengbaDare with that role and
        /// leaves the contest (ZhengbaLeave); the reply's tongbao is taken and the fight's end
        /// opens the contest again. The close button leaves it.
        /// </summary>
        [Fact]
        public void EntersDaresAndLeaves()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.driver.Execute(Open);
                Assert.True(game.Until(() => TextOf(A + "nameGroup/child2") != null && TextOf(A + "nameGroup/child2").Contains("船长")), "no group A");
                Assert.Equal(1, game.Count("FETCH ZhengbaEnter"));
                Assert.Equal("小组赛A组", TextOf(Z + "titleTxt"));
                Assert.Contains("黑胡子", TextOf(A + "nameGroup/child0"));
                Assert.True(Active(A + "fightBtnGroup/child1"));
                Assert.False(Active(A + "fightBtnGroup/child2"));
                Assert.False(Active(A + "nameGroup/child3"));

                // 查看奖励: the group stage's awards by rank.
                game.driver.Execute("click " + Z + "GroupA/ABtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/zhengbaAward(Clone)/award/view/content/numberGroup/child0") == "第1名"), "no group awards");
                Assert.Equal("第2-4名", TextOf("uiCanvas/zhengbaAward(Clone)/award/view/content/numberGroup/child0(Clone)"));
                Assert.Equal("2000", TextOf("uiCanvas/zhengbaAward(Clone)/award/view/content/txtGroup/child0(Clone)/child0"));
                game.driver.Execute("click uiCanvas/zhengbaAward(Clone)/bg/closeBtn");

                // Group B (the page before A): only the row of the player's rank offers a swap.
                game.driver.Execute("click " + Z + "page/prevBtn");
                Assert.Equal("小组赛B组", TextOf(Z + "titleTxt"));
                Assert.Contains("鹈鹕", TextOf(B + "nameGroup/child2"));
                Assert.Equal("换位", TextOf(B + "fightTxtGroup/child2"));
                Assert.False(Active(B + "fightBtnGroup/child0"));
                Assert.False(Active(B + "fightBtnGroup/child1"));

                // The top eight (the page before B) and its awards.
                game.driver.Execute("click " + Z + "page/prevBtn");
                Assert.Equal("八强赛", TextOf(Z + "titleTxt"));
                Assert.Contains("黑胡子", TextOf(C + "nameGroup/child0"));
                Assert.Contains("红胡子", TextOf(C + "nameGroup/child2"));
                Assert.Equal("八强赛每周六20:30自动开战", TextOf(Z + "matchTxt"));
                game.driver.Execute("click " + Z + "Top8/CBtn");
                Assert.True(game.Until(() => TextOf("uiCanvas/zhengbaAwardTop8(Clone)/award/view/content/txtGroup/child0/child0") == "20K"), "no top-eight awards");
                Assert.Equal("10000", TextOf("uiCanvas/zhengbaAwardTop8(Clone)/award/view/content/txtGroup/child0(Clone)/child0"));
                game.driver.Execute("click uiCanvas/zhengbaAwardTop8(Clone)/bg/closeBtn");

                // A dare within the group, on the first of A (the page before the top eight).
                game.driver.Execute("click " + Z + "page/prevBtn");
                game.driver.Execute("click " + A + "fightBtnGroup/child0");
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") != null), "no dare asked");
                Assert.StartsWith("挑战同一小组的", TextOf("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.Contains("黑胡子", TextOf("uiCanvas/MoneyAlert(Clone)/txt"));
                Assert.Equal("10", TextOf("uiCanvas/MoneyAlert(Clone)/money/txt"));
                List<Packet> sent = Sent(() => game.driver.Click("uiCanvas/MoneyAlert(Clone)/btn0"));
                Assert.Equal(new[] { "ZhengbaDare", "ZhengbaLeave" }, sent.Select(p => p.cmd).ToArray());
                Assert.Equal("2", ((messages.up.ZhengbaDare)sent[0].msg).roleid);
                Assert.False(Active("zhengba(Clone)"));
                Assert.True(game.Until(() => Proxies.player.vo.tongbao == 90), "tongbao not taken");

                // The fight's end (FightProxy's saved call) opens the contest again.
                Proxies.fight.TouchSave();
                Assert.True(game.Until(() => game.Count("FETCH ZhengbaEnter") == 2 && TextOf(Z + "titleTxt") == "小组赛A组"), "not reopened");

                game.driver.Execute("click " + Z + "bg/closeBtn");
                Assert.False(Active("zhengba(Clone)"));
                Assert.True(game.Until(() => game.Count("INFO ZhengbaLeave") == 2), "no leave");
            }
        }

        /// <summary>
        /// The rules of the replies: an error to ZhengbaEnter shows it, fills nothing and ignores a
        /// later ZhengbaUIUpdate; an error to ZhengbaDare shows it and takes nothing; the server's
        /// ZhengbaUIUpdate marks the player's new row (排名上升) or, moved to the other group, the
        /// swap (换位成功); a closed contest (status 0) shows only the warning; a finished one
        /// (status 3) opens on the top eight with the champion, each one's stage and a replay that
        /// asks FightWatch; a watch button of the knockout (status 2) and of the final sends one
        /// FightWatch, however often the screen was filled before.
        /// </summary>
        [Fact]
        public void RepliesErrorsUpdatesAndTheFinal()
        {
            using (InGame game = new InGame())
            {
                game.EnterCaribbean();
                game.Answer(() => game.driver.Execute(Open), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("争霸赛", TextOf(Z + "titleTxt"));
                Assert.Null(TextOf(A + "nameGroup/child0"));
                // An update with no contest entered is ignored.
                ZhengbaUIUpdate early = new ZhengbaUIUpdate();
                early.A.Add(new ZhengbaUIUpdate.RankInfo { rank = 1, roleid = "10001" });
                game.Push("ZhengbaUIUpdate", early);
                game.driver.Frames(5);
                Assert.Empty(Engine.Exceptions);
                game.driver.Execute("click " + Z + "bg/closeBtn");

                game.driver.Execute(Open);
                Assert.True(game.Until(() => TextOf(Z + "titleTxt") == "小组赛A组"), "no group A");
                game.driver.Execute("click " + A + "fightBtnGroup/child1");
                Assert.True(game.Until(() => Active("uiCanvas/MoneyAlert(Clone)/btn0")), "no dare asked");
                int notices = InGame.Notices().Count(n => n == "银币不足");
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Count(n => n == "银币不足") > notices), "no dare error notice");
                Assert.Equal(100, Proxies.player.vo.tongbao);

                // Updates while the contest (status 1) is on screen.
                game.driver.Execute(Open);
                Assert.True(game.Until(() => game.Count("FETCH ZhengbaEnter") == 3 && TextOf(Z + "titleTxt") == "小组赛A组"), "not reopened");
                ZhengbaUIUpdate up = new ZhengbaUIUpdate();
                up.A.Add(new ZhengbaUIUpdate.RankInfo { rank = 1, roleid = "2" });
                up.A.Add(new ZhengbaUIUpdate.RankInfo { rank = 2, roleid = "10001" });
                game.Push("ZhengbaUIUpdate", up);
                Assert.True(game.Until(() => GameObject.Find(A + "powerGroup/child1/排名上升(Clone)") != null), "no rank-up mark");
                up = new ZhengbaUIUpdate();
                up.B.Add(new ZhengbaUIUpdate.RankInfo { rank = 3, roleid = "10001" });
                game.Push("ZhengbaUIUpdate", up);
                Assert.True(game.Until(() => GameObject.Find("zhengba(Clone)").transform.Find("GroupB/B队/view/content/powerGroup/child2/换位成功(Clone)") != null), "no swap mark");
                game.driver.Execute("click " + Z + "bg/closeBtn");

                // No contest this week.
                game.Answer(() => game.driver.Execute(Open), 0, new ZhengbaEnter { status = 0 });
                Assert.True(game.Until(() => TextOf(Z + "warnTxt") == "争霸赛将在下周正式开启！"), "no warning");
                Assert.Null(TextOf(Z + "titleTxt"));
                Assert.False(Active(Z + "GroupA"));
                Assert.False(Active(Z + "page"));
                game.driver.Execute("click " + Z + "bg/closeBtn");

                // The final over: 黑胡子 won three matches, 红胡子 one.
                ZhengbaEnter final = new ZhengbaEnter { status = 3, winRoleid = "2", winNum = 3 };
                final.C.Add(Row(1, "黑胡子", "2"));
                final.C.Add(Row(4, "鹈鹕", "6"));
                final.C.Add(Row(3, "红胡子", "3"));
                final.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "2", roleid2 = "6", winRoleid = "2", fightId = "z1" });
                final.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "3", winRoleid = "3", fightId = "z2" });
                final.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "2", roleid2 = "3", winRoleid = "2", fightId = "z3" });
                final.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "2", winRoleid = "2", fightId = "z4" });
                game.Answer(() => game.driver.Execute(Open), 0, final);
                Assert.True(game.Until(() => TextOf(Z + "titleTxt") == "八强赛"), "no top eight");
                Assert.Contains("黑胡子", TextOf(Z + "Top8/winRole/nameTxt"));
                Assert.Equal("3", TextOf(Z + "Top8/winRole/numberTxt"));
                Assert.Equal("冠军", TextOf(C + "numGroup/child0"));
                Assert.Equal("八强", TextOf(C + "numGroup/child1"));
                Assert.Equal("四强", TextOf(C + "numGroup/child2"));
                Assert.Equal("B2", TextOf(C + "numGroup/child3"));
                Assert.True(Active(Z + "Top8/crown"));
                List<Packet> sent = Sent(() => game.driver.Click(C + "watchBtnGroup/child1"));
                Assert.Equal("FightWatch", sent[0].cmd);
                Assert.Equal("z2", ((messages.up.FightWatch)sent[0].msg).fightId);
                Assert.False(Active("zhengba(Clone)"));

                ZhengbaEnter knockout = new ZhengbaEnter { status = 2, start = 1 };
                knockout.C.AddRange(final.C);
                knockout.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "2", roleid2 = "6", fightId = "k1" });
                knockout.matchlist.Add(new ZhengbaEnter.MatchInfo { roleid1 = "3", fightId = "k2" });
                game.Answer(() => game.driver.Execute(Open), 0, knockout);
                Assert.True(game.Until(() => Active(C + "watchBtnGroup/child1") && !Active(Z + "Top8/crown")), "no knockout");
                Assert.Equal(new[] { "k2" }, Sent(() => game.driver.Click(C + "watchBtnGroup/child1")).Where(p => p.cmd == "FightWatch").Select(p => ((messages.up.FightWatch)p.msg).fightId));
                game.Answer(() => game.driver.Execute(Open), 0, final);
                Assert.True(game.Until(() => Active(Z + "Top8/crown")), "final not reopened");
                Assert.Equal(new[] { "z2" }, Sent(() => game.driver.Click(C + "watchBtnGroup/child1")).Where(p => p.cmd == "FightWatch").Select(p => ((messages.up.FightWatch)p.msg).fightId));
            }
        }
    }
}
