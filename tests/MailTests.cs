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
    /// Jobs mail and fuli. Mail: the mailbox opened from the main UI's mail button (MenuProxy menu 13),
    /// against the server stand-in's reply files (stubs/GameServer/replies: OpenMail, ReadMail,
    /// GetMailAccessory, DeleteMail, DeleteMailAll, OpenWhisper, ReadWhisper, WriteWhisper).
    /// Welfare: the panel from the main UI's welfare button (menu 25), its pages from PlayGame's
    /// fuli fields and replies PurchaseCardUI, LevelTaskSubmit, GetFuliVip; data level_award.
    /// </summary>
    [Collection("engine")]
    public class MailTests
    {
        private const string M = "uiCanvas/mail(Clone)/";
        private const string Rows = M + "tabs/view/content/";
        /// <summary>The second main tab (the third, whispers, shares its name).</summary>
        private const string MailTab = M + "mainTab/child1";

        /// <summary>The texts of the active children under path.</summary>
        private static List<string> Texts(string path)
        {
            List<string> list = new List<string>();
            Transform t = GameObject.Find(path).transform;
            for (int i = 0; i < t.childCount; i++)
            {
                if (t.GetChild(i).gameObject.activeSelf)
                {
                    list.Add(t.GetChild(i).GetComponent<Text>().text);
                }
            }
            return list;
        }

        /// <summary>
        /// The mail tab: two mails (a system title resolved from its doc), the first read at once
        /// with its attachment; take it, delete it, then delete all read and taken mails after
        /// the confirmation. An error reply to the list closes the box with its notice.
        /// </summary>
        [Fact]
        public void MailTabReadsTakesAndDeletesMails()
        {
            using (InGame game = new InGame())
            {
                // PlayGame: a whisper unread and no mail, so the box opens on whispers.
                game.driver.Execute("click uiCanvas/mainui/top/mailBtn");
                Assert.True(game.Until(() => !string.IsNullOrEmpty(TextOf(Rows + "tabTxt/child1"))), "no whispers");
                game.Answer(() => game.driver.Execute("click " + MailTab), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.False(Active(M));

                game.driver.Execute("click uiCanvas/mainui/top/mailBtn");
                Assert.True(game.Until(() => game.Count("FETCH OpenWhisper") == 2 && game.Handled("OpenWhisper")), "no whispers");
                game.driver.Execute("click " + MailTab);
                Assert.True(game.Until(() => TextOf(M + "bodyTxt/view/content/txt") == "船长,这是本周的补给。"), "no mail read");
                Assert.Equal(new[] { "港口补给", "每日返利" }, Texts(Rows + "tabTxt"));
                Assert.Equal("港口补给", GameObject.Find(M + "inputTitle").GetComponent<InputField>().text);
                Assert.Equal("500", TextOf(M + "iconTxtGroup/child0"));
                Assert.Equal("领取", TextOf(M + "okBtnTxt"));
                Assert.Equal("批量领取", TextOf(M + "btnDelAllTxt"));
                Assert.Equal(1, game.Count("FETCH ReadMail"));

                game.driver.Execute("click " + M + "okBtn");
                Assert.True(game.Until(() => Active(M + "awardDoneTxt")), "attachment not taken");
                Assert.Equal(10500, Proxies.player.vo.money);
                Assert.Equal(1, Proxies.player.vo.roleLevel);
                Assert.False(Active(M + "okBtn"));
                Assert.Equal("批量删除", TextOf(M + "btnDelAllTxt"));

                // Deleted: the other mail is read in its place.
                game.driver.Execute("click " + M + "delBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").SequenceEqual(new[] { "每日返利" })), "mail not removed");
                Assert.True(game.Until(() => game.Count("FETCH ReadMail") == 2 && game.Handled("ReadMail")), "the next mail not read");

                game.driver.Execute("click " + M + "btnDelAll");
                Assert.True(game.Until(() => TextOf("uiCanvas/Alert(Clone)/txt") == "删除所有已读和已领取的邮件"), "no confirmation");
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").Count == 0), "mails not deleted");
                Assert.Equal(1, game.Count("FETCH DeleteMailAll"));
                Assert.Equal("", GameObject.Find(M + "inputTitle").GetComponent<InputField>().text);
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Only whispers unread (PlayGame's counts): the box opens on them. A row
        /// read shows its lines oldest first and clears the unread count; a line written is
        /// added and the input cleared, an empty input sends nothing; a deleted conversation
        /// leaves its row and the body returns to a new chat. A later notice refetches the
        /// visible tab.
        /// </summary>
        [Fact]
        public void WhispersOpenReadWriteAndDelete()
        {
            using (InGame game = new InGame())
            {
                Assert.Equal(1, Proxies.player.vo.roleUnread);
                game.driver.Execute("click uiCanvas/mainui/top/mailBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").SequenceEqual(new[] { "海鸥", "信天翁" })), "no whispers");
                Assert.Equal(0, game.Count("FETCH OpenMail"));
                Assert.True(Active(M + "privateBtn"));
                Assert.True(Active(M + "alertPoint"));

                ClickChild(Rows + "tabG", 0);
                Assert.True(game.Until(() => (TextOf(M + "bodyTxt/view/content/txt") ?? "").Contains("明天一起出海?")), "not read");
                string body = TextOf(M + "bodyTxt/view/content/txt");
                Assert.True(body.IndexOf("你好") < body.IndexOf("明天一起出海?"));
                Assert.Equal(0, Proxies.player.vo.roleUnread);
                Assert.False(Active(M + "alertPoint"));
                Assert.Equal("发送", TextOf(M + "okBtnTxt"));

                game.driver.Execute("click " + M + "okBtn");
                game.driver.Frames(5);
                Assert.Equal(0, game.Count("FETCH WriteWhisper"));
                game.driver.Execute("type " + M + "inputBar 好的");
                game.driver.Execute("click " + M + "okBtn");
                Assert.True(game.Until(() => TextOf(M + "bodyTxt/view/content/txt").Contains(": 好的")), "not written");
                Assert.Equal("", GameObject.Find(M + "inputBar").GetComponent<InputField>().text);

                game.driver.Execute("click " + M + "delBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").SequenceEqual(new[] { "信天翁" })), "not deleted");
                Assert.True(Active(M + "privateBtn"));
                Assert.Equal("", TextOf(M + "bodyTxt/view/content/txt"));

                game.Push("MailUpdate", new messages.down.MailUpdate { sysUnread = 0, roleUnread = 0 });
                Assert.True(game.Until(() => game.Count("FETCH OpenWhisper") == 2 && game.Handled("OpenWhisper")), "not refetched");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").Count == 2), "not redrawn");
                Assert.Equal(0, game.Count("FETCH OpenMail"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// Taking rests on the store: an error reply takes nothing; a body read once is shown
        /// again without asking; taking all with too few store slots offers to buy whole blocks
        /// of slots first and takes only once the slots have changed, then marks every mail taken.
        /// </summary>
        [Fact]
        public void TakingAllWaitsForStoreSlotsAndMarksEveryMail()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/mailBtn");
                Assert.True(game.Until(() => game.Count("FETCH OpenWhisper") == 1 && game.Handled("OpenWhisper")), "no whispers");
                game.driver.Execute("click " + MailTab);
                Assert.True(game.Until(() => Active(M + "okBtn")), "no mail read");

                game.Answer(() => game.driver.Execute("click " + M + "okBtn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.True(Active(M + "okBtn"));
                Assert.False(Active(M + "awardDoneTxt"));
                Assert.Equal(10000, Proxies.player.vo.money);

                messages.down.ReadMail second = new messages.down.ReadMail { mailId = 2, doc = 0, text = "每日返利", content = "返利已发放。", accessoryStatus = 2, param = new messages.down.ReadMail.Param() };
                game.Answer(() => ClickChild(Rows + "tabG", 1), 0, second);
                Assert.True(game.Until(() => TextOf(M + "bodyTxt/view/content/txt") == "返利已发放。"), "second mail not read");
                Assert.True(Active(M + "awardDoneTxt"));
                ClickChild(Rows + "tabG", 0);
                Assert.True(game.Until(() => TextOf(M + "bodyTxt/view/content/txt") == "船长,这是本周的补给。"), "first mail not shown again");
                Assert.Equal(2, game.Count("FETCH ReadMail"));

                // The store full, one mail to take: a block of num_stock (5) slots.
                Proxies.player.vo.stockNum = Proxies.item.GetStockList().Count;
                game.driver.Execute("click " + M + "btnDelAll");
                Assert.True(game.Until(() => TextOf("uiCanvas/MoneyAlert(Clone)/txt") == "当前仓库格子不足,是否扩充5个格子"), "no slot offer");
                Assert.Equal(0, game.Count("FETCH GetMailAccessoryAll"));
                game.Answer(() => game.driver.Execute("click uiCanvas/MoneyAlert(Clone)/btn0"), 0, new messages.down.StockUnlock { stockNum = Proxies.player.vo.stockNum + 5 });
                Assert.True(game.Until(() => game.Count("FETCH GetMailAccessoryAll") == 1 && game.Handled("GetMailAccessoryAll")), "not taken after the slots");
                Assert.True(game.Until(() => Active(M + "awardDoneTxt")), "not marked taken");
                Assert.Equal(Proxies.item.GetStockList().Count + 5, Proxies.player.vo.stockNum);
                Assert.Equal(10500, Proxies.player.vo.money);
                Assert.False(Active(M + "okBtn"));
                Assert.Equal("批量删除", TextOf(M + "btnDelAllTxt"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        private const string F = "uiCanvas/fuli(Clone)/";

        /// <summary>
        /// The welfare panel opens on its last page (the VIP trial) with a dot for each page;
        /// the arrows turn to the card (asked of the server), the timed gift and the newcomer
        /// pack. The level reward is taken and the next one shown, which is out of reach yet, with
        /// the trades still needed for its level; the trial is taken and the VIP screen opens; the
        /// button's alert goes out.
        /// </summary>
        [Fact]
        public void WelfarePagesTakeLevelRewardAndVipTrial()
        {
            using (InGame game = new InGame())
            {
                Assert.True(Active("uiCanvas/mainui/left/fuliBtn/alert"));
                game.driver.Execute("click uiCanvas/mainui/left/fuliBtn");
                Assert.True(game.Until(() => Active(F + "vip")), "no welfare panel");
                Assert.False(Active(F + "card"));
                Assert.Equal(Color.white, GameObject.Find(F + "pointGroup/child3").GetComponent<Image>().color);
                Assert.False(Active(F + "pointGroup/child4"));
                Assert.Equal("升至<color=#00FF00>1</color>等级可领取", TextOf(F + "level/t1"));

                game.driver.Execute("click " + F + "rightBtn");
                Assert.True(game.Until(() => TextOf(F + "card/t0") == "月卡"), "no card page");
                Assert.Contains("400VIP经验", TextOf(F + "card/t2"));
                Assert.True(Active(F + "card/btn"));
                Assert.False(Active(F + "vip"));
                game.driver.Execute("click " + F + "rightBtn");
                Assert.Equal("限时礼包", TextOf(F + "gift/intro"));
                Assert.Equal("US$4.99", TextOf(F + "gift/btnTxt"));
                game.driver.Execute("click " + F + "rightBtn");
                Assert.Equal("新手礼包", TextOf(F + "newbee/intro"));
                Assert.False(Active(F + "gift"));
                game.driver.Execute("click " + F + "leftBtn");
                Assert.True(Active(F + "gift"));
                Assert.Equal(1, game.Count("FETCH PurchaseCardUI"));

                game.driver.Execute("click " + F + "level/btn");
                Assert.True(game.Until(() => TextOf(F + "level/t1") == "升至<color=#00FF00>3</color>等级可领取"), "next reward not shown");
                Assert.Equal(12000, Proxies.player.vo.money);
                Assert.Equal("5000", TextOf(F + "level/iconTxtGroup/child0"));
                // Level 1 to 3: 400 honor at 10 a trade, then 900 at 20 (data/level.json).
                Assert.Equal("当前等级<color=#00FF00>1</color>,再完成<color=#00FF00>85</color>次贸易可升级", TextOf(F + "level/tipsTxt"));
                game.driver.Execute("click " + F + "level/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("升至3等级可领取")), "no level notice");
                Assert.Equal(1, game.Count("FETCH LevelTaskSubmit"));

                game.driver.Execute("click " + F + "rightBtn");
                game.driver.Execute("click " + F + "rightBtn");
                game.driver.Execute("click " + F + "vip/btn");
                Assert.True(game.Until(() => Active("uiCanvas/mall(Clone)")), "no VIP screen");
                Assert.Equal(3, Proxies.player.vo.fuliVip);
                Assert.False(Active("uiCanvas/mainui/left/fuliBtn/alert"));
                Assert.Empty(Engine.Exceptions);
            }
        }

        /// <summary>
        /// The pages follow the player: with the trial taken and no packs only the card stays; a
        /// card bought hides its button. The trial before its day gives a notice and asks
        /// nothing; an error reply takes nothing. Buying goes to the store's payment, which the
        /// device answers not paid: no goods.
        /// </summary>
        [Fact]
        public void WelfarePagesFollowThePlayerAndPaymentGrantsNothing()
        {
            using (InGame game = new InGame())
            {
                Proxies.player.vo.fuliVip = 0;
                game.driver.Execute("click uiCanvas/mainui/left/fuliBtn");
                Assert.True(game.Until(() => Active(F + "vip")), "no welfare panel");
                game.driver.Execute("click " + F + "vip/btn");
                Assert.True(game.Until(() => InGame.Notices().Contains("明日登录游戏即可领取")), "no trial notice");
                Proxies.player.vo.fuliVip = 2;
                game.Answer(() => game.driver.Execute("click " + F + "vip/btn"), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(2, Proxies.player.vo.fuliVip);
                Assert.False(Active("uiCanvas/mall(Clone)"));

                // Newcomer pack bought through the store: the device does not pay.
                game.driver.Execute("click " + F + "leftBtn");
                Assert.True(Active(F + "newbee"));
                game.driver.Execute("click " + F + "newbee/btn");
                Assert.True(game.Until(() => Active("uiCanvas/payChooseCn(Clone)/btnWx")), "no payment choice");
                Assert.Equal("US$0.99", TextOf("uiCanvas/payChooseCn(Clone)/totalTxt"));
                game.driver.Execute("click uiCanvas/payChooseCn(Clone)/btnWx");
                Assert.True(game.Until(() => game.Count("FETCH OrderGoogle") == 1 && game.Handled("OrderGoogle")), "no order");
                game.driver.Frames(10);
                Assert.Equal(10000, Proxies.player.vo.money);
                Assert.True(Active(F + "newbee/btn"));

                game.driver.Execute("click " + F + "bg/closeBtn");
                game.driver.Frames(3);
                Proxies.player.vo.fuliVip = 3;
                Proxies.player.vo.fuliIapGift = null;
                Proxies.player.vo.fuliIapNewbie = null;
                messages.down.PurchaseCardUI cards = new messages.down.PurchaseCardUI();
                cards.productList.Add(new messages.down.PurchaseCardUI.ProductInfo { id = "card_month", name = "月卡", day = -1, leftday = 12 });
                game.Answer(() => game.driver.Execute("click uiCanvas/mainui/left/fuliBtn"), 0, cards);
                Assert.True(game.Until(() => TextOf(F + "card/t0") == "月卡"), "no card page");
                Assert.False(Active(F + "card/btn"));
                Assert.False(Active(F + "vip"));
                Assert.False(Active(F + "pointGroup/child1"));
                game.driver.Execute("click " + F + "rightBtn");
                Assert.True(Active(F + "card"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
