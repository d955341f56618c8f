using System.Collections.Generic;
using managers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Jobs captain (skill study and skill up, star up, the captain exchange and the
    /// combos), hire (the pub and its auto refresh) and compose (the combo menu and the Caribbean
    /// compose screen): each screen opened from the main UI's buttons against the server
    /// stand-in's replies (stubs/GameServer/replies: PubWatch, Hire, RefreshPub, AutoRefreshPub,
    /// CaptainOwning, CaptainCombo, Study, UpKungfu, UpStar, MaterialCombo).
    /// </summary>
    [Collection("engine")]
    public class HireTests
    {
        private const string Pub = "uiCanvas/hire(Clone)/hireUI/";
        private const string Auto = "uiCanvas/hireAutoRefresh(Clone)/";
        private const string View = "uiCanvas/hire(Clone)/captain/";
        private const string Cap = "uiCanvas/captain(Clone)/";
        private const string Study = "uiCanvas/captainskillstudy(Clone)/";
        private const string SkillUp = "uiCanvas/captainskillup(Clone)/";
        private const string Star = "uiCanvas/captainqualityup(Clone)/";
        private const string Compose = "uiCanvas/caribcompose(Clone)/";

        private static void OpenPub(InGame game)
        {
            game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/hireBtn");
            Assert.True(game.Until(() => Active(Pub + "numTxt") && Txt(Pub + "numTxt") == "已有船长:2/5"), "no pub");
        }

        [Fact]
        public void PubHiresACaptainAndAutoRefreshes()
        {
            using (InGame game = new InGame())
            {
                OpenPub(game);
                Assert.Contains("莫根", Txt(Pub + "txtGroupLite/child0/nameTxt"));
                Assert.Equal("今日免费次数:23", Txt(Pub + "freeTxt"));
                Assert.Contains("招募了莫根", Txt(Pub + "historyTxt/view/content/txt"));

                // An error reply: its notice, and nothing hired.
                game.Answer(() => game.driver.Execute("click " + Pub + "btnGroupLite/child0"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(2, Proxies.captain.captainlist.Count);
                Assert.Contains("莫根", Txt(Pub + "txtGroupLite/child0/nameTxt"));

                game.driver.Execute("click " + Pub + "btnGroupLite/child0");
                Assert.True(game.Until(() => Txt(Pub + "numTxt") == "已有船长:3/5"), "not hired");
                Assert.Equal("莫根", Proxies.captain.GetCaptain(3).name);
                Assert.Equal(9700, Proxies.player.vo.money);
                Assert.Contains("黑胡子", Txt(Pub + "txtGroupLite/child0/nameTxt"));

                // Auto refresh: 30 refreshes, 23 of them free, cost 70 of the 100 gold.
                game.driver.Execute("click " + Pub + "btnAuto");
                Assert.True(game.Until(() => Active(Auto + "btn")), "no auto refresh panel");
                Assert.Equal("30", Txt(Auto + "numTxt"));
                game.driver.Execute("click " + Auto + "btn");
                Assert.True(game.Until(() => GameObject.Find(Auto + "btn") == null), "auto refresh panel not closed");
                Assert.Equal(1, game.Count("FETCH AutoRefreshPub"));
                Assert.Equal(0, Proxies.player.vo.pubnum);
                Assert.Equal(80, Proxies.player.vo.tongbao);
                Assert.Contains("莫根", Txt(Pub + "txtGroupLite/child0/nameTxt"));
                Assert.True(Active(Pub + "moneyTxt"), "no refresh price once the free refreshes are spent");
            }
        }

        /// <summary>
        /// The pub's rules: a quality 4+ captain on offer takes the large display and a refresh
        /// asks first; auto refresh charges only the refreshes beyond the free ones and checks the
        /// gold before it asks; its failed reply leaves the panel open.
        /// </summary>
        [Fact]
        public void PubGuardsRareCaptainsAndGold()
        {
            using (InGame game = new InGame())
            {
                messages.down.PubWatch watch = new messages.down.PubWatch();
                watch.pubid.Add(5);
                watch.pubid.Add(3);
                watch.pubnum = 0;
                watch.captainMax = 5;
                game.Answer(() => game.driver.Execute("click uiCanvas/mainui/bottom/btnsH/content/hireBtn"), 0, watch);
                Assert.True(game.Until(() => Active(Pub + "heroBig/nameTxt") && Txt(Pub + "heroBig/nameTxt") == "格蕾丝"), "no large display");
                Assert.False(Active(Pub + "txtGroupLite"));
                Assert.False(Active(Pub + "freeTxt"));

                game.driver.Execute("click " + Pub + "btn");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no confirm");
                Assert.Equal("有高品质船长,是否刷新", Txt("uiCanvas/Alert(Clone)/txt"));
                Assert.Equal(0, game.Count("FETCH RefreshPub"));
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => Active(Pub + "txtGroupLite")), "not refreshed");
                Assert.Equal(1, game.Count("FETCH RefreshPub"));
                Assert.Contains("黑胡子", Txt(Pub + "txtGroupLite/child0/nameTxt"));

                // No free refresh left: 30 refreshes cost 300 gold, more than the 100 held.
                Proxies.player.vo.pubnum = 0;
                game.driver.Execute("click " + Pub + "btnAuto");
                Assert.True(game.Until(() => Active(Auto + "btn")), "no auto refresh panel");
                game.driver.Execute("click " + Auto + "btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("金币不足")), "no gold notice");
                Assert.Equal(0, game.Count("FETCH AutoRefreshPub"));

                Proxies.player.vo.freeAddpubnum = 30;
                game.Answer(() => game.driver.Execute("click " + Auto + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(Auto + "btn"), "panel closed on an error");
            }
        }

        [Fact]
        public void CaptainLearnsASkillAndRaisesIt()
        {
            using (InGame game = new InGame())
            {
                OpenAnne(game);
                // An empty skill slot opens the study panel: the books sorted by level, highest
                // first.
                game.driver.Execute("click " + Cap + "icons/child0");
                Assert.True(game.Until(() => Active(Study + "btn")), "no study panel");
                Assert.Contains("冲撞秘籍", Txt(Study + "items/view/content/txtGroup/txtList/txt0"));
                Assert.Contains("连射秘籍", Txt(Study + "items/view/content/txtGroup/txtList(Clone)/txt0"));
                // The first needs level 5: refused on the client.
                game.driver.Execute("click " + Study + "btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("船长等级不足")), "no level notice");
                Assert.Equal(0, game.Count("FETCH Study"));

                game.driver.Execute("click " + Study + "items/view/content/bgGroup/bg(Clone)");
                game.driver.Execute("click " + Study + "btn");
                Assert.True(game.Until(() => GameObject.Find(Study + "btn") == null), "study panel not closed");
                Assert.Equal(new[] { 2, 3 }, Proxies.captain.GetCaptain(2).kungfulist);
                Assert.Equal(1, Proxies.item.GetItemCount(3101));
                Assert.True(game.Until(() => Txt(Cap + "iconsTxt/child0") == "1阶"), "skill slot not refreshed");

                // The learnt skill opens the skill-up panel; an error reply keeps it open.
                game.driver.Execute("click " + Cap + "icons/child0");
                Assert.True(game.Until(() => Active(SkillUp + "btn")), "no skill-up panel");
                Assert.Equal("需要船长等级:2", Txt(SkillUp + "lvTxt"));
                game.Answer(() => game.driver.Execute("click " + SkillUp + "btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(SkillUp + "btn"));

                // Skill 4 is the last grade: the panel closes.
                game.driver.Execute("click " + SkillUp + "btn");
                Assert.True(game.Until(() => GameObject.Find(SkillUp + "btn") == null), "skill-up panel not closed");
                Assert.Equal(new[] { 2, 4 }, Proxies.captain.GetCaptain(2).kungfulist);
                Assert.Equal(0, Proxies.item.GetItemCount(3101));
                Assert.True(game.Until(() => Txt(Cap + "iconsTxt/child0") == "2阶"), "skill slot not refreshed");
            }
        }

        [Fact]
        public void CaptainStarUpChecksMaterialsAndSilver()
        {
            using (InGame game = new InGame())
            {
                OpenAnne(game);
                game.driver.Execute("click " + Cap + "starBtn");
                Assert.True(game.Until(() => Active(Star + "btn")), "no star-up panel");
                Assert.Equal("1000", Txt(Star + "moneyTxt"));
                Transform counts = GameObject.Find(Star + "numTxtG").transform;
                Assert.Equal("<color=#00FF00>3/2</color>", counts.GetChild(1).GetComponent<Text>().text);

                // Too little silver: refused on the client.
                Proxies.player.vo.money = 999;
                game.driver.Execute("click " + Star + "btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no silver notice");
                Assert.Equal(0, game.Count("FETCH UpStar"));
                Proxies.player.vo.money = 10000;

                game.driver.Execute("click " + Star + "btn");
                Assert.True(game.Until(() => GameObject.Find(Star + "btn") == null), "star-up panel not closed");
                Assert.Equal(3, Proxies.captain.GetCaptain(2).quality);
                Assert.Equal(9000, Proxies.player.vo.money);
                Assert.True(game.Until(() => Txt(Cap + "qualityTxt").Contains("蓝色船长")), "captain screen not refreshed");

                // A material short (the token is spent): refused on the client.
                game.driver.Execute("click " + Cap + "starBtn");
                Assert.True(game.Until(() => Active(Star + "btn")), "no star-up panel");
                game.driver.Execute("click " + Star + "btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("道具数量不足")), "no material notice");
                Assert.Equal(1, game.Count("FETCH UpStar"));
            }
        }

        /// <summary>
        /// The hire screen's captain list (exchange for tokens, the ownership counts of
        /// CaptainOwning) and its combo list (data/captain_combo.json).
        /// </summary>
        [Fact]
        public void CaptainListExchangesACaptainAndCombosShowTheirMembers()
        {
            using (InGame game = new InGame())
            {
                OpenPub(game);
                Transform tabs = GameObject.Find("uiCanvas/hire(Clone)/TabGroup").transform;
                Tap(tabs.GetChild(1));
                Assert.True(game.Until(() => Active(View + "nameTxt")), "no captain list");
                Assert.Contains("格蕾丝", Txt(View + "nameTxt"));
                Assert.Equal("已有12人获得", Txt(View + "getNumTxt"));
                Assert.Equal("1/3", Txt(View + "pageTxt"));
                // The pages loop.
                game.driver.Execute("click " + View + "page/prevBtn");
                Assert.Contains("基德", Txt(View + "nameTxt"));
                game.driver.Execute("click " + View + "page/nextBtn");
                Assert.Contains("格蕾丝", Txt(View + "nameTxt"));

                game.driver.Execute("click " + View + "exchangeBtn");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no confirm");
                game.Answer(() => game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal("未获得", Txt(View + "isGetTxt"));

                game.driver.Execute("click " + View + "exchangeBtn");
                Assert.True(game.Until(() => Active("uiCanvas/Alert(Clone)/okBtn")), "no confirm");
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => Txt(View + "isGetTxt") == "已获得"), "not exchanged");
                Assert.Equal("船长收集率：25%", Txt(View + "percentTxt"));
                Assert.False(Active(View + "exchangeBtn"));
                Assert.Equal(0, Proxies.item.GetItemCount(3001));

                // The combos, in their table order, with the members owned.
                Tap(tabs.GetChild(2));
                string content = "uiCanvas/hire(Clone)/combo/items/view/content/";
                Assert.True(game.Until(() => Active(content + "teamnameGroup")), "no combo list");
                Transform names = GameObject.Find(content + "teamnameGroup").transform;
                Transform numbers = GameObject.Find(content + "numberGroup").transform;
                Transform effects = GameObject.Find(content + "effectGroup").transform;
                Assert.Equal("海盗双雄", names.GetChild(0).GetComponent<Text>().text);
                // Row 0 is each group's template, the next rows its clones (after the art's slots).
                Assert.Equal("传奇之海", names.Find("child0(Clone)").GetComponent<Text>().text);
                Assert.Equal("<color=#00FF00>2/2</color>", numbers.GetChild(0).GetComponent<Text>().text);
                Assert.Equal("耐久+10 攻击+5", effects.GetChild(0).GetComponent<Text>().text);
                // The highest effect: two members reach the tier of 0.5 (data/captain_combo_add.json).
                game.driver.Execute("click uiCanvas/hire(Clone)/combo/btn/btn1");
                Assert.Equal("耐久+15 攻击+7.5", effects.GetChild(0).GetComponent<Text>().text);
            }
        }

        /// <summary>
        /// In the Caribbean the main UI's combo button opens the combo menu (MenuProxy.ShowFormula);
        /// its first button the ship-material compose screen, whose depot (the ship materials of
        /// PlayGame.json) fills the compose slot.
        /// </summary>
        [Fact]
        public void ComboMenuComposesAShipMaterial()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.vo.zone.sceneid = 3;
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/comboBtn");
                Assert.True(game.Until(() => Active("uiCanvas/comboMenu(Clone)/btn0")), "no combo menu");
                game.driver.Execute("click uiCanvas/comboMenu(Clone)/btn0");
                Assert.True(game.Until(() => Active(Compose + "depot/nameTxt/child0")), "no compose screen");
                // Two materials, on one page of the placeholder art's six depot slots.
                Assert.Equal("橡木", Txt(Compose + "depot/nameTxt/child0"));
                Assert.Equal("1/1", Txt(Compose + "pageTxt"));

                // An empty slot: refused on the client.
                game.driver.Execute("click " + Compose + "comboBtn");
                Assert.True(game.Until(() => InGame.Notices().Contains("请放入卡片")), "no empty-slot notice");
                Assert.Equal(0, game.Count("FETCH MaterialCombo"));

                // A card in each of the art's six slots.
                for (int i = 0; i < 6; i++)
                {
                    game.driver.Execute("click " + Compose + "depot/qualityBg1/child0");
                }
                Assert.Contains("50%的几率合成", Txt(Compose + "cards/rateTxt"));
                Assert.Contains("船帆", Txt(Compose + "cards/rateTxt"));
                game.Answer(() => game.driver.Execute("click " + Compose + "comboBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(8, Proxies.item.GetItemCount(7401));

                game.driver.Execute("click " + Compose + "comboBtn");
                Assert.True(game.Until(() => Proxies.item.GetItemCount(7403) == 1), "nothing composed");
                Assert.Equal(2, Proxies.item.GetItemCount(7401));
                Assert.Equal(9990, Proxies.player.vo.money);
                Assert.True(game.Until(() => Txt(Compose + "depot/nameTxt/child0") == "船帆"), "depot not refreshed");
            }
        }
    }
}
