using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using service.events;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Job captain: the captain screen opened from the main UI's captain button, its
    /// list (two captains from stubs/GameServer/replies/PlayGame.json) and the level-up panel
    /// (replies/CaptainUpgrade.json).
    /// </summary>
    [Collection("engine")]
    public class CaptainTests
    {
        private const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string Cap = "uiCanvas/captain(Clone)/";
        private const string LvUp = "uiCanvas/captainlvup(Clone)/";

        /// <summary>The captain screen's own model (its level-up panel's model too).</summary>
        private static captain.model.CaptainModel Model()
        {
            return (captain.model.CaptainModel)typeof(captain.Captain).GetField("pm", F).GetValue(GameObject.Find("uiCanvas/captain(Clone)").GetComponent<captain.Captain>());
        }

        /// <summary>
        /// The list and the level-up request. The level-up panel (captain.CaptainLvUp, from the
        /// screen's upBtn) sends it through the model it is given, with the callback it sets; the
        /// request is made here through that model.
        /// </summary>
        [Fact]
        public void CaptainListLevelsUpTheSelectedCaptain()
        {
            using (InGame game = new InGame())
            {
                OpenAnne(game);
                // The list: the player's own captain (capacity 1) first, then 安妮.
                Assert.Contains("德雷克", Txt(Cap + "captain/view/content/txtGroup/txt"));
                Assert.Contains("安妮", Txt(Cap + "captain/view/content/txtGroup/txt(Clone)"));
                Assert.Equal("无", Txt(Cap + "shipTxt"));
                Assert.Equal("1", Txt(Cap + "prop/lvTxt"));

                captain.model.CaptainModel pm = Model();
                Assert.Equal(2, pm.currCaptain.captainid);
                int done = 0;
                pm.upgradeLvDone = () => done++;

                // An error reply leaves the captain as it was and shows the code's text.
                game.Answer(() => pm.CaptainUpgrade(pm.currCaptain.captainid), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.captain.GetCaptain(2).level);
                Assert.Equal(0, done);

                pm.CaptainUpgrade(pm.currCaptain.captainid);
                Assert.True(game.Until(() => done == 1), "no level up");
                Assert.Equal(2, game.Count("FETCH CaptainUpgrade"));
                Assert.Equal(2, Proxies.captain.GetCaptain(2).level);
                Assert.Same(Proxies.captain.GetCaptain(2), pm.currCaptain);
                Assert.Single(pm.currCaptain.upgradeDetail);
                // The captain screen follows the proxy's update.
                Assert.True(game.Until(() => Txt(Cap + "prop/lvTxt") == "2"), "captain screen not refreshed");
                Assert.Contains("安妮", Txt(Cap + "nameTxt"));
            }
        }

        /// <summary>
        /// The reply rules of CaptainProxy.UpdateCaptain as the level-up and reset replies reach
        /// it: a level up keeps the earlier level details (newest first), a reset to a lower
        /// level keeps one detail per level above 1.
        /// </summary>
        [Fact]
        public void UpgradeDetailsGrowWithLevelsAndShrinkOnReset()
        {
            using (InGame game = new InGame())
            {
                OpenAnne(game);
                captain.model.CaptainModel pm = Model();
                int done = 0;
                pm.upgradeLvDone = () => done++;
                for (int lv = 2; lv <= 4; lv++)
                {
                    messages.down.CaptainUpgrade up = new messages.down.CaptainUpgrade();
                    up.updateCaptain = Anne(lv, true);
                    up.tongbao = 100;
                    game.Answer(() => pm.CaptainUpgrade(2), 0, up);
                    Assert.True(game.Until(() => done == lv - 1), "no level up to " + lv);
                }
                Assert.Equal(new[] { 4, 3, 2 }, Proxies.captain.GetCaptain(2).upgradeDetail.Select(d => d.level).ToArray());

                // Reset: the reply carries no details; those of the levels kept stay.
                messages.down.CaptainDemote down = new messages.down.CaptainDemote();
                down.updateCaptain = Anne(2, false);
                down.tongbao = 99;
                game.Answer(() => pm.CaptainDemote(2), 0, down);
                Assert.True(game.Until(() => done == 4), "no reset");
                Assert.Equal(2, pm.currCaptain.level);
                Assert.Single(pm.currCaptain.upgradeDetail);
                Assert.Equal(99, Proxies.player.vo.tongbao);
                Assert.True(game.Until(() => Txt(Cap + "prop/lvTxt") == "2"), "captain screen not refreshed");
            }
        }

        /// <summary>安妮 (captain 2 of PlayGame.json) at a level, with that level's detail or none.</summary>
        private static messages.down.CaptainInfo Anne(int level, bool detail)
        {
            messages.down.CaptainInfo c = new messages.down.CaptainInfo();
            c.id = 2;
            c.captainid = 2;
            c.name = "安妮";
            c.quality = 2;
            c.capacity = 0;
            c.level = level;
            c.resid = "captain_2";
            c.kungfulist.Add(2);
            if (detail)
            {
                messages.down.CaptainInfo.UpgradeDetail d = new messages.down.CaptainInfo.UpgradeDetail();
                d.level = level;
                messages.down.CaptainInfo.UpgradeData a = new messages.down.CaptainInfo.UpgradeData();
                a.type = 1;
                a.add = 10;
                d.detail.Add(a);
                c.upgradeDetail.Add(d);
            }
            return c;
        }
    }
}
