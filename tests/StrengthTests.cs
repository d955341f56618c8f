using System.Linq;
using managers;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Job strength: the strengthen panel opened from the main UI's strengthen button,
    /// the equipment chosen in its picker, materials filled and the strengthen asked
    /// (stubs/GameServer/replies/Strengthen.json; the cannon and two materials in PlayGame.json;
    /// data/strengthen, supgrade, item).
    /// </summary>
    [Collection("engine")]
    public class StrengthTests
    {
        private const string Equip = "uiCanvas/strength(Clone)/equip/";

        /// <summary>The texts here are read from active objects only (InGame.ActiveTxt).</summary>
        private static string Txt(string path)
        {
            return ActiveTxt(path);
        }

        [Fact]
        public void StrengthenTheChosenCannonWithFilledMaterials()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/strengthBtn");
                // Nothing chosen yet: no strengthen button.
                Assert.True(game.Until(() => Active(Equip + "selectTxt") && !Active(Equip + "btn1")), "no strengthen panel");

                // The picker lists the storage's equipment; the cannon is chosen.
                game.driver.Execute("click " + Equip + "icon");
                Assert.True(game.Until(() => Active("uiCanvas/chooseEquip(Clone)/iconGroup/child0")), "no picker");
                // The store's two free cannons; the one on ship 101 is not listed.
                Assert.Equal("items_2002", GameObject.Find("uiCanvas/chooseEquip(Clone)/iconGroup/child0/face").GetComponent<Image>().sprite.name);
                Assert.Equal("items_2001", GameObject.Find("uiCanvas/chooseEquip(Clone)/iconGroup/child1/face").GetComponent<Image>().sprite.name);
                Assert.False(Active("uiCanvas/chooseEquip(Clone)/iconGroup/child2"));
                game.driver.Execute("click uiCanvas/chooseEquip(Clone)/iconGroup/child0");
                Assert.True(game.Until(() => Active(Equip + "btn1")), "nothing chosen");
                Assert.Contains("长炮", Txt(Equip + "nameTxt"));
                Assert.Equal("攻击  12  →  17", Txt(Equip + "propTips"));
                Assert.Equal("40%", Txt(Equip + "rateTxt"));

                // A sure success needs VIP 1: refused at VIP 0, the toggle goes back off.
                game.driver.Execute("click " + Equip + "rateToggle");
                Assert.False(GameObject.Find(Equip + "rateToggle").GetComponent<Toggle>().isOn);
                Assert.Contains("VIP1才能使用此功能", InGame.Notices());

                // Filling takes the cheapest materials first up to the cap: both 强化石 (2 x 15),
                // then one 精炼石 (30): 40 + 60 = 100.
                game.driver.Execute("click " + Equip + "btn0");
                Assert.Equal("100%", Txt(Equip + "rateTxt"));
                Assert.Equal(" (提升60%)", Txt(Equip + "rateTxt1"));

                // An error reply changes nothing and shows the code's text.
                game.Answer(() => game.driver.Execute("click " + Equip + "btn1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(0, Proxies.item.GetItemByStock(11).strength.slevel);

                game.driver.Execute("click " + Equip + "btn1");
                Assert.True(game.Until(() => Proxies.item.GetItemByStock(11).strength.slevel == 1), "not strengthened");
                Assert.Equal(9000, Proxies.player.vo.money);
                // The panel shows the next level, which asks trade level 5.
                Assert.Equal("攻击  17  →  27", Txt(Equip + "propTips"));
                Assert.True(Active(Equip + "levelTxt"));
                Assert.Equal("30%", Txt(Equip + "rateTxt"));
                Assert.Equal("最高:90%", Txt(Equip + "rateTxt2"));
            }
        }

        [Fact]
        public void FuseTheFirstRecipeOfTheFirstTab()
        {
            const string Fuse = "uiCanvas/strength(Clone)/fuse/";
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/strengthBtn");
                Assert.True(game.Until(() => Active("uiCanvas/strength(Clone)/tab/child1")), "no strengthen panel");
                game.driver.Execute("click uiCanvas/strength(Clone)/tab/child1");
                Assert.True(Active(Fuse + "items"));
                Assert.False(Active(Equip + "btn1"));

                // The tab's two recipes; the 神炮 asks trade level 10: only the warning shows.
                Assert.Equal("重炮", Txt(Fuse + "items/nameTxt/child0"));
                Assert.Equal("神炮", Txt(Fuse + "items/nameTxt/child1"));
                Assert.False(Active(Fuse + "items/nameTxt/child2"));
                game.driver.Execute("click " + Fuse + "items/bg1/child1");
                Assert.Equal("10级可融合", Txt(Fuse + "warnTxt"));
                Assert.False(Active(Fuse + "btn1"));

                // The tab's first recipe: the 重炮 from the cannon and two 精炼石, both held.
                game.driver.Execute("click " + Fuse + "items/bg1/child0");
                Assert.Contains("重炮", Txt(Fuse + "nameTxt"));
                Assert.Equal("500", Txt(Fuse + "moneyTxt"));
                Assert.Contains("1/1", Txt(Fuse + "iconTxt/txt0"));
                Assert.Contains("2/2", Txt(Fuse + "iconTxt/txt1"));
                Assert.False(Active(Fuse + "iconTxt/txt2"));

                Assert.False(Active(Fuse + "warnTxt"));

                // An error reply shows the code's text and fuses nothing.
                game.Answer(() => game.driver.Execute("click " + Fuse + "btn1"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Null(Proxies.item.GetItemByStock(14));
                Assert.Equal(10000, Proxies.player.vo.money);

                game.driver.Execute("click " + Fuse + "btn1");
                Assert.True(game.Until(() => Proxies.item.GetItemByStock(14) != null), "not fused");
                Assert.Equal(9500, Proxies.player.vo.money);
                // The recipe shown again with the stock after the fuse: the new 重炮 beside the one
                // that ship 101 carries (PlayGame.json).
                Assert.Equal("2", Txt(Fuse + "numTxt"));
                Assert.Contains("0/1", Txt(Fuse + "iconTxt/txt0"));
            }
        }
    }
}
