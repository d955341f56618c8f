using System.Collections.Generic;
using framework;
using framework.gui;
using framework.service;
using managers;
using managers.plat;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace tests
{
    /// <summary>
    /// The Main scene's roots that Core.Init looks up, as the program's host builds them, then
    /// Core.Init itself.
    /// </summary>
    internal static class MainScene
    {
        /// <summary>
        /// Order matters: every object has to exist before Core.Init runs on the last line, and
        /// each child is parented when it is made, so it already sits under core, uiCanvas or
        /// aniCanvas.
        /// </summary>
        public static void Start()
        {
            GameObject core = Placeholder.SceneObject("core");
            Placeholder.SceneObject("frame", core.transform);
            Placeholder.SceneObject("uiCamera", core.transform).AddComponent<Camera>();
            GameObject uiCanvas = Placeholder.SceneObject("uiCanvas");
            uiCanvas.AddComponent<Canvas>();
            foreach (string child in new[] { "dialog", "chat", "mainui" })
            {
                Placeholder.SceneObject(child, uiCanvas.transform);
            }
            // AddComponent returns the PanelBlock, and its gameObject is then deactivated, so the
            // blocker starts hidden.
            Placeholder.SceneObject("panelBlocker", uiCanvas.transform).AddComponent<PanelBlock>().gameObject.SetActive(false);
            GameObject aniCanvas = Placeholder.SceneObject("aniCanvas");
            aniCanvas.AddComponent<Canvas>();
            Placeholder.SceneObject("waiting", aniCanvas.transform);
            Core.Init();
        }
    }

    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these tests never overlap on the
    /// engine's static state.
    /// </summary>
    [Collection("engine")]
    public class CoreTests
    {
        /// <summary>Records its life, so a test sees which panels were opened and closed.</summary>
        public class LifePanel : Panel
        {
            /// <summary>
            /// Static and shared across instances and tests, so a test clears it before the steps
            /// it checks.
            /// </summary>
            public static readonly List<string> log = new List<string>();

            protected override void OnLive()
            {
                log.Add("live " + uiName);
            }

            protected override void OnDead()
            {
                log.Add("dead " + uiName);
            }
        }

        /// <summary>
        /// Advances two engine frames after InitPanel before it returns, so the panel has had those
        /// frames before the next one is opened or checked.
        /// </summary>
        private static LifePanel Open(string name, MonoWapper.LayerDistance lv)
        {
            LifePanel p = Panel.InitPanel<LifePanel>(name, lv);
            Engine.Frames(2);
            return p;
        }

        [Fact]
        public void ServerListHostFollowsThePlatformsSettings()
        {
            // The platform is shared static state, so it is saved here and restored in finally.
            PlatVo saved = Proxies.conf.plat;
            try
            {
                PlatVo plat = PlatVo.Create("t", "app", "game", "chs", new string[0], new string[0], "http://lists.test.example/", "http://res.test.example/", new[] { "ch7" });
                Proxies.conf.plat = plat;
                URLData.Init();
                // Expected result: the platform host with list appended.
                Assert.Equal("http://lists.test.example/list", URLData.ServerListHost);

                plat.host = "http://lists.test.example/list?channel={0}";
                URLData.Init();
                // Once the host holds {0}, the expected result fills it with the first channel,
                // ch7, and appends nothing.
                Assert.Equal("http://lists.test.example/list?channel=ch7", URLData.ServerListHost);

                plat.serverList = "http://own.test.example/servers";
                URLData.Init();
                // A set serverList is expected to take precedence over host.
                Assert.Equal("http://own.test.example/servers", URLData.ServerListHost);
            }
            finally
            {
                Proxies.conf.plat = saved;
            }
        }

        [Fact]
        public void TextsFallBackToTheirKeyWithoutADictionary()
        {
            Dictionary<string, string> codes = new Dictionary<string, string> { { "3", "用户名已存在" } };
            Assert.Equal("用户名已存在", Errors.ReadError(3, codes));
            // Code 4 is not in the dictionary, so the expected text is the fallback that carries
            // the code number.
            Assert.Equal("错误码:4", Errors.ReadError(4, codes));
        }

        [Fact]
        public void LanguageOutsideChineseAndEnglishFallsBackToThePlatformsMain()
        {
            System.Globalization.CultureInfo saved = System.Globalization.CultureInfo.CurrentUICulture;
            try
            {
                // French is neither Chinese nor English, so systemLanguage is expected to be
                // Unknown and LangProxy is expected to fall back to the platform's main language.
                System.Globalization.CultureInfo.CurrentUICulture = new System.Globalization.CultureInfo("fr-FR");
                Assert.Equal(SystemLanguage.Unknown, Application.systemLanguage);
                Assert.Equal(Plat.GetPlatByName(sea.Config.plat).lang.main, new LangProxy().lang);
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void FetchWithoutReplyEndsWaitingAfterFiveSeconds()
        {
            Engine.Reset();
            Panel.Clear();
            MainScene.Start();
            // useWaiting is static, so it is switched on only for this test and reset in finally.
            Core.useWaiting = true;
            try
            {
                Engine.Frames(45);
                Core.FetchBegin();
                Engine.Frames(45);
                Assert.True(Core.IsWaiting());
                // 195 frames after FetchBegin in all. By then waiting is expected to have ended
                // and touch input to be interactive again.
                Engine.Frames(150);
                Assert.False(Core.IsWaiting());
                Assert.True(framework.utils.TouchUtils.isInteractive);
            }
            finally
            {
                Core.useWaiting = false;
            }
            Assert.Empty(Engine.Exceptions);
        }

        [Fact]
        public void SeventhPanelEvictsTheOldest()
        {
            Engine.Reset();
            Panel.Clear();
            MainScene.Start();
            List<LifePanel> opened = new List<LifePanel>();
            for (int i = 1; i <= 7; i++)
            {
                opened.Add(Open("p" + i, MonoWapper.LayerDistance.Lv1));
            }

            Assert.Null(Panel.GetPanel("p1"));
            // Uses == rather than Assert.Null, because the list still holds the reference and the
            // test expects == to report the evicted panel as destroyed.
            Assert.True(opened[0] == null);
            for (int i = 2; i <= 7; i++)
            {
                Assert.Same(opened[i - 1], Panel.GetPanel("p" + i));
            }
            // Panels p2 to p7 stay registered, but only the newest is expected to be live.
            Assert.Equal(new Panel[] { opened[6] }, Panel.GetLivePanels());
            Assert.Empty(Engine.Exceptions);
        }

        [Fact]
        public void CloseLvRevealsTheNearestLivingPanelAbove()
        {
            Engine.Reset();
            Panel.Clear();
            MainScene.Start();
            LifePanel front = Open("front", MonoWapper.LayerDistance.Lv1);
            LifePanel middle = Open("middle", MonoWapper.LayerDistance.Lv2);
            LifePanel back1 = Open("back1", MonoWapper.LayerDistance.Lv10);
            LifePanel back2 = Open("back2", MonoWapper.LayerDistance.Lv10);
            // Drops the live entries made by the opens, so only the closes are checked.
            LifePanel.log.Clear();

            // Closing Lv10 is expected to kill back2 and then back1, newest first, and to reveal
            // middle, the nearest living panel above, while front stays hidden.
            Panel.CloseLv(MonoWapper.LayerDistance.Lv10);
            Engine.Frame();
            Assert.Equal(new Panel[] { middle }, Panel.GetLivePanels());
            Assert.False(front.gameObject.activeSelf);
            Assert.Equal(new[] { "dead back2", "dead back1" }, LifePanel.log);

            // Closing Lv2 then leaves front as the only living panel.
            Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
            Engine.Frame();
            Assert.Equal(new Panel[] { front }, Panel.GetLivePanels());
            Assert.Equal(new[] { "dead back2", "dead back1", "dead middle" }, LifePanel.log);
            Assert.Empty(Engine.Exceptions);
        }
    }
}
