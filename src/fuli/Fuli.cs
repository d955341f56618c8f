/*
 * Runs a panel that rotates through up to four offer pages (card, gift, newbie, vip), while a
 * separate level-reward section stays on screen. OnLive registers the purchase-success listeners
 * and builds the page list in ShowUp. It also refreshes the main-menu alert and starts the Scroll
 * coroutine, which calls NextHandler every ten seconds. OnDead removes the listeners and stops the
 * coroutine. ShowPage activates the chosen child item, and ShowPoint mirrors page and maxPage onto
 * the indicator dots. The card page fills in asynchronously: ChargeModel calls cardDone, which
 * forwards the product list to FuliCard.Show.
 */
using static framework.gui.MonoWapper;
using framework.utils;
using framwork.cc;
using framework;
using service.events;
using System.Collections;
using System.Collections.Generic;
using bind;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using framework.gui;
using fuli.model;
using managers;
using messages.down;
using mall.model;
using uihandler;

namespace fuli
{
    public class Fuli : Panel
    {
        /// <summary>
        /// Created in InitFace with cardDone as its product-list handler; ShowPage's card case
        /// calls its PurchaseCardUI.
        /// </summary>
        public ChargeModel chargePm;
        FuliLv lv;
        FuliVip vip;
        FuliCard card;
        FuliGift gift;
        FuliNew newbee;
        Button leftBtn;
        Button rightBtn;
        /// <summary>
        /// 1-based index into list; it never stays at 0, because PrevHandler wraps 0 around to
        /// maxPage.
        /// </summary>
        int page;
        int maxPage;
        Transform pointGroup;
        /// <summary>
        /// Shared with the vip and level sections, which send their claim requests through it.
        /// </summary>
        public FuliModel pm = new FuliModel();
        public static void Show(LayerDistance lv = LayerDistance.Lv1)
        {
            Panel.InitPanel<Fuli>("fuli", lv);
        }

        protected override void InitFace()
        {


            SetTitle(C.c("福利"));
            vip = new FuliVip(Find("vip"), pm);
            card = new FuliCard(Find("card"));
            gift = new FuliGift(Find("gift"));
            lv = new FuliLv(Find("level"), pm);
            newbee = new FuliNew(Find("newbee"));

            pointGroup = transform.Find("pointGroup");



            chargePm = new ChargeModel(null, cardDone);


            leftBtn = Find("leftBtn").GetComponent<Button>();
            rightBtn = Find("rightBtn").GetComponent<Button>();
            leftBtn.onClick.AddListener(PrevHandler);
            rightBtn.onClick.AddListener(NextHandler);
        }
        /// <summary>
        /// Rebuilds the page list through Core.CallLater; ShowUp rereads the gift and newbie
        /// entries, so a page whose entry is now null drops out.
        /// </summary>
        private void ResultPurchaseGift(com.jallevia.events.Event obj)
        {
            Core.CallLater(ShowUp);
        }
        void ResultPurchaseNB(com.jallevia.events.Event obj)
        {
            // Also switches on the main-menu alert dot, found by path from this panel's parent,
            // before the list is rebuilt.
            transform.parent.Find("mainui/left/fuliBtn/alert").gameObject.SetActive(true);
            Core.CallLater(ShowUp);
        }
        void NextHandler()
        {
            // Stopping and restarting by name resets the ten-second wait, so a manual step is not
            // followed at once by an automatic one. StopCoroutine with a string only stops
            // coroutines started with the same string, which is why every call here uses "Scroll".
            StopCoroutine("Scroll");
            page += 1;
            // Wraps past the end: with maxPage 3, page 3 becomes 4 and is reset to 1.
            if (page > maxPage)
            {
                page = 1;
            }
            ShowPage(list[page - 1]);
            StartCoroutine("Scroll");
        }
        void PrevHandler()
        {
            StopCoroutine("Scroll");
            page -= 1;
            // Stepping back from page 1 gives 0, which wraps to the last page.
            if (page == 0)
            {
                page = maxPage;
            }
            ShowPage(list[page - 1]);
            StartCoroutine("Scroll");
        }
        /// <summary>
        /// Ordered page keys built by ShowUp. "card" is always added first, so the list is never
        /// empty and maxPage is at least 1. It holds at most four keys, which fits within the five
        /// dots ShowPoint manages.
        /// </summary>
        List<string> list;
        void ShowUp()
        {
            list = new List<string>();

            list.Add("card");
            if (Proxies.player.vo.fuliIapGift != null)
            {
                list.Add("gift");
            }
            if (Proxies.player.vo.fuliIapNewbie != null)
            {
                list.Add("newbie");
            }
            // The vip page is left out only when fuliVip is 3.
            if (Proxies.player.vo.fuliVip != 3)
            {
                list.Add("vip");
            }
            maxPage = list.Count;
            // Opens on the last page: with gift and vip entries present the list is card, gift,
            // vip, and page 3 shows vip.
            page = maxPage;
            ShowPage(list[page - 1]);
        }
        /// <summary>
        /// Each case hides the other three items. Gift and newbie activate themselves inside their
        /// Show, while card and vip are activated here. An unknown key hides nothing and only
        /// refreshes the dots.
        /// </summary>
        void ShowPage(string str)
        {
            switch (str)
            {
                case "card":
                    // The card texts are filled later, when chargePm hands its product list to
                    // cardDone.
                    chargePm.PurchaseCardUI();
                    card.gameObject.SetActive(true);
                    vip.gameObject.SetActive(false);
                    gift.gameObject.SetActive(false);
                    newbee.gameObject.SetActive(false);
                    break;
                case "gift":
                    gift.Show();
                    vip.gameObject.SetActive(false);
                    card.gameObject.SetActive(false);
                    newbee.gameObject.SetActive(false);
                    break;
                case "newbie":
                    newbee.Show();
                    card.gameObject.SetActive(false);
                    gift.gameObject.SetActive(false);
                    vip.gameObject.SetActive(false);
                    break;
                case "vip":
                    vip.gameObject.SetActive(true);
                    card.gameObject.SetActive(false);
                    gift.gameObject.SetActive(false);
                    newbee.gameObject.SetActive(false);
                    break;
            }
            ShowPoint();
        }
        protected override void OnLive()
        {
            // These two listeners must match the removals in OnDead, or a closed panel keeps
            // receiving purchase events.
            framework.mvc.Model.conn.AddEventListener(messages.CMD.PurchaseNewbieOK, ResultPurchaseNB);
            framework.mvc.Model.conn.AddEventListener(messages.CMD.PurchaseGiftOK, ResultPurchaseGift);
            ShowUp();
            ShowAlert();

            lv.Show();
            // Unity cannot start a coroutine on an inactive object, so auto-scrolling starts only
            // when the panel is active in the hierarchy.
            if (this.gameObject.activeInHierarchy)
            {
                StartCoroutine("Scroll");
            }

            SetVisible(true, false);
        }
        protected override void OnDead()
        {
            StopCoroutine("Scroll");
            framework.mvc.Model.conn.RemoveEventListener(messages.CMD.PurchaseNewbieOK, ResultPurchaseNB);
            framework.mvc.Model.conn.RemoveEventListener(messages.CMD.PurchaseGiftOK, ResultPurchaseGift);
        }
        /// <summary>
        /// Endless loop that ends only through StopCoroutine. Each pass waits ten seconds of scaled
        /// time, then advances one page. NextHandler stops this coroutine and starts a new one, so
        /// every automatic step begins a fresh run.
        /// </summary>
        IEnumerator Scroll()
        {
            while (true)
            {
                yield return new WaitForSeconds(10);
                NextHandler();
            }
        }

        private void cardDone(List<PurchaseCardUI.ProductInfo> data)
        {
            card.Show(data);
        }
        /// <summary>
        /// The menu alert is lit when the level reward is ready or the vip reward can be claimed.
        /// Level status 2 lights it directly. Status 1 lights it only once roleLevel reaches the
        /// award level, for example roleLevel 10 against award level 10. A null level task adds
        /// nothing.
        /// </summary>
        private void ShowAlert()
        {
            bool levelVisible = false;

            if (Proxies.player.vo.fuliLevelTask != null)
            {
                if (Proxies.player.vo.fuliLevelTask.status == 2)
                {
                    levelVisible = true;
                }
                else if (Proxies.player.vo.fuliLevelTask.status == 1)
                {
                    protobufdata.Param.LevelAward award = managers.data.LvData.GetAwardById(Proxies.player.vo.fuliLevelTask.id);
                    if (Proxies.player.vo.roleLevel >= award.level)
                    {
                        levelVisible = true;
                    }
                }
            }


            // fuliVip 2 is also the only value for which FuliVip.ClickGetAward sends a claim.
            bool vipVisible = Proxies.player.vo.fuliVip == 2;

            transform.parent.Find("mainui/left/fuliBtn/alert").gameObject.SetActive(levelVisible || vipVisible);
        }

        /// <summary>
        /// Assumes pointGroup has at least five children. Dots at or past maxPage are hidden; the
        /// dot at page - 1 is white and the rest are black. For example, with maxPage 2 and page 2,
        /// dots 0 and 1 show and dot 1 is white.
        /// </summary>
        void ShowPoint()
        {
            for (int i = 0; i < 5; i++)
            {
                if (i >= maxPage)
                {
                    pointGroup.GetChild(i).gameObject.SetActive(false);
                }
                else
                {
                    pointGroup.GetChild(i).gameObject.SetActive(true);
                }
                if (i == page - 1)
                {
                    pointGroup.GetChild(i).gameObject.GetComponent<Image>().color = Color.white;
                }
                else
                {
                    pointGroup.GetChild(i).gameObject.GetComponent<Image>().color = Color.black;
                }
            }
        }

    }
}
