using managers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Job xunbao: the treasure hunt of a region city as the menu opens it (a city
    /// screen's 寻宝 button: MenuProxy.ShowXunbao), a step forward, a chest opened, and the rare
    /// treasures' finders (stubs/GameServer/replies: XunbaoUI, XunbaoGo, XunbaoAct,
    /// XunbaoRareWatch).
    /// </summary>
    [Collection("engine")]
    public class XunbaoTests
    {
        private const string Hunt = "xunbao(Clone)/";

        /// <summary>The texts here are read from active objects only (InGame.ActiveTxt).</summary>
        private static string Txt(string path)
        {
            return ActiveTxt(path);
        }

        [Fact]
        public void HuntStepsOpensAChestAndListsTheRareFinders()
        {
            using (InGame game = new InGame())
            {
                Proxies.menu.ShowXunbao(43);
                Assert.True(game.Until(() => Active(Hunt + "tipsTxt") && Txt(Hunt + "tipsTxt") != ""), "no hunt");
                Assert.Equal("点击【前进】开始寻宝", Txt(Hunt + "tipsTxt"));
                Assert.Equal("3", Txt(Hunt + "apTxt"));
                Assert.False(Active(Hunt + "buyBtn"));

                // An error reply to a step shows the code's text and leaves the screen.
                game.Answer(() => game.driver.Execute("click " + Hunt + "goBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("3", Txt(Hunt + "apTxt"));

                // A chest: its item hidden until opened, ten chests and three rare treasures left.
                game.driver.Execute("click " + Hunt + "goBtn");
                Assert.True(game.Until(() => Active(Hunt + "buyBtn")), "no chest");
                Assert.Equal("2", Txt(Hunt + "apTxt"));
                Assert.Equal("你找到一个宝箱!快打开看看吧!(此城市内还有10个宝箱和3个秘宝)", Txt(Hunt + "tipsTxt"));
                Assert.False(Active(Hunt + "gou"));

                // An error reply to the opening keeps the chest shut.
                game.Answer(() => game.driver.Execute("click " + Hunt + "buyBtn"), 305);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:305")), "no chest error notice");
                Assert.True(Active(Hunt + "buyBtn"));
                Assert.False(Active(Hunt + "gou"));

                game.driver.Execute("click " + Hunt + "buyBtn");
                Assert.True(game.Until(() => Active(Hunt + "gou")), "chest not opened");
                Assert.False(Active(Hunt + "buyBtn"));
                Assert.Equal("1/10", Txt(Hunt + "pBoxTxt"));
                Assert.Equal(3, Proxies.item.GetItemByStock(12).count);

                // The rare treasures' finders, a row each.
                game.driver.Execute("click " + Hunt + "miBtnR");
                Assert.True(game.Until(() => Active("uiCanvas/rare(Clone)/roles/view/content/txtG/child0(Clone)/itemTxt")), "no finders");
                Assert.Contains("Anna", Txt("uiCanvas/rare(Clone)/roles/view/content/txtG/child0/nameTxt"));
                Assert.Contains("神炮", Txt("uiCanvas/rare(Clone)/roles/view/content/txtG/child0(Clone)/itemTxt"));
            }
        }
    }
}
