using System;
using System.Collections.Generic;
using System.Linq;
using managers;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    /// <summary>
    /// Issue 7, jobs bao, bind and campProfit (panel): each screen opened the way the program
    /// opens it (the main UI, MenuProxy.GuildBtn), against the server stand-in's replies and data
    /// (stubs/GameServer/replies: CampProfitChampion, CampProfitWatch; data/item_var.json).
    /// </summary>
    [Collection("engine")]
    public class Issue7army
    {
        private static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null || !go.activeInHierarchy ? null : go.GetComponent<Text>().text;
        }

        private static bool Active(string path)
        {
            GameObject go = GameObject.Find(path);
            return go != null && go.activeInHierarchy;
        }

        /// <summary>The floating notices (uihandler.AlertNotice) on the animation canvas.</summary>
        private static List<string> Notices()
        {
            List<string> list = new List<string>();
            Transform ani = framework.Core.aniCanvas.transform;
            for (int i = 0; i < ani.childCount; i++)
            {
                Text t = ani.GetChild(i).GetComponent<Text>();
                if (t != null && t.text != null)
                {
                    list.Add(t.text);
                }
            }
            return list;
        }

        private static int Posts(InGame game, string path)
        {
            lock (game.server.log)
            {
                return game.server.log.Count(l => l.StartsWith("POST") && l.Contains(path));
            }
        }

        /// <summary>
        /// The service panel's feedback button opens the box; an empty box is refused with a
        /// notice and nothing sent; a text goes out as a report (POST .../insert) and the box is
        /// emptied.
        /// </summary>
        [Fact]
        public void FeedbackBoxSendsAReportAndRefusesAnEmptyOne()
        {
            using (InGame game = new InGame())
            {
                Proxies.menu.GuildBtn(26);
                Assert.True(game.Until(() => Active("uiCanvas/service(Clone)/btn")), "no service panel");
                game.driver.Execute("click uiCanvas/service(Clone)/btn");
                Assert.True(game.Until(() => Active("uiCanvas/bao(Clone)/btn")), "no feedback box");
                Assert.Equal("请输入您遇到的问题", TextOf("uiCanvas/bao(Clone)/input/Placeholder"));

                game.driver.Execute("click uiCanvas/bao(Clone)/btn");
                Assert.True(game.Until(() => Notices().Contains("请填写您的问题!")), "no refusal");
                game.driver.Frames(10);
                Assert.Equal(0, Posts(game, "/insert"));

                game.driver.Execute("type uiCanvas/bao(Clone)/input 船在港口卡住了");
                game.driver.Execute("click uiCanvas/bao(Clone)/btn");
                Assert.True(game.Until(() => Posts(game, "/insert") == 1), "no report sent");
                Assert.Contains("发送成功", Notices());
                // The thanks alert; its ok closes the box.
                Assert.True(Active("uiCanvas/Alert(Clone)/okBtn"));
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                game.driver.Frames(5);
                Assert.False(Active("uiCanvas/bao(Clone)"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The account panel lists the platform's sign-in plugins with the binding reward
        /// (data/item_var.json); a platform signs in (the device account) and sends Binding: an
        /// error reply shows its notice and keeps the account as it was; an ok reply saves the
        /// platform account and closes the panel.
        /// </summary>
        [Fact]
        public void BindingAPlatformAccountFollowsTheServersReply()
        {
            using (InGame game = new InGame())
            {
                string before = Proxies.conf.username;
                Proxies.menu.GuildBtn(23);
                Assert.True(game.Until(() => Active("uiCanvas/bind(Clone)/body/platBtns/child0")), "no bind panel");
                Assert.Equal("2", TextOf("uiCanvas/bind(Clone)/body/iconTxtG/child0"));

                game.Answer(() =>
                {
                    game.driver.Execute("click uiCanvas/bind(Clone)/body/platBtns/child0");
                    game.Until(() => game.Count("FETCH Binding") == 1);
                }, 17);
                Assert.True(game.Until(() => Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active("uiCanvas/bind(Clone)"));
                Assert.Equal(before, Proxies.conf.username);

                game.driver.Execute("click uiCanvas/bind(Clone)/body/platBtns/child0");
                Assert.True(game.Until(() => Notices().Contains("恭喜您完成账号绑定")), "not bound");
                Assert.False(Active("uiCanvas/bind(Clone)"));
                Assert.Equal("谷歌", Proxies.conf.accountPlat);
                Assert.StartsWith("device-", Proxies.conf.account);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The main UI's trade-war bar: a newbie gets a notice and no panel; past the newbie level
        /// the panel shows the champion and each faction's first page (replies/CampProfitChampion,
        /// CampProfitWatch); the day pager asks both factions for the day before.
        /// </summary>
        [Fact]
        public void CampProfitPanelOpensFromTheMainUiPastNewbies()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/campProfit/bg");
                Assert.True(game.Until(() => Notices().Contains("暂时不能查看贸易战，请先完成主线任务")), "no newbie notice");
                game.driver.Frames(5);
                Assert.Null(GameObject.Find("uiCanvas/campProfit(Clone)"));

                Proxies.player.vo.roleLevel = managers.data.VariableData.NewbieLevel();
                game.driver.Execute("click uiCanvas/mainui/campProfit/bg");
                string p = "uiCanvas/campProfit(Clone)/";
                Assert.True(game.Until(() => TextOf(p + "roleTxt") == "海鸥"), "no champion");
                Assert.Equal("88000", TextOf(p + "moneyTxt"));
                Assert.True(Active(p + "campImg2"));
                Assert.False(Active(p + "campImg1"));
                Assert.Equal("(总共获得过3次贸易冠军)", TextOf(p + "introTxt"));
                // The one reply file answers both factions' requests with faction 1's page.
                Assert.True(game.Until(() => TextOf(p + "camp1/moneyTxt") == "150000"), "no faction page");
                // The rows are the art's (here one): rank 1 of the reply.
                Assert.Equal("<color=#ffdb66>s1</color>-<color=#04d1ff>海鸥</color>", TextOf(p + "camp1/list/child0/roleTxt"));
                Assert.Equal("90000", TextOf(p + "camp1/list/child0/moneyTxt"));
                Assert.Equal("1/2", TextOf(p + "pageTxt1"));

                // The day before: both factions asked again, the day pager moves with the reply.
                int asked = game.Count("FETCH CampProfitWatch");
                messages.down.CampProfitWatch day1 = new messages.down.CampProfitWatch { campid = 2, day = 1, daycount = 7, pagenum = 1, pagecount = 1, profit = 7000 };
                day1.ranklist.Add(new messages.down.CampProfitWatch.RankInfo { rank = 1, name = "鲣鸟", server = "s1", money = 7000 });
                game.Answer(() => game.driver.Execute("click " + p + "page/nextBtn"), 0, day1);
                Assert.True(game.Until(() => TextOf(p + "camp2/moneyTxt") == "7000"), "no day before");
                Assert.Equal("1日前贸易情况", TextOf(p + "pageTxt"));
                Assert.Equal(asked + 2, game.Count("FETCH CampProfitWatch"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
