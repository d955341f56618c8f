/*
 * Builds and runs the panel that switches between three views: a card view, a formula view and an
 * intro view, plus a buy view. All of them share one depot grid of card slots. The grid is
 * filtered by a row of quality sub-tabs and split into pages. Choosing a top tab decides which
 * qualities the sub-tabs offer. Choosing a sub-tab asks FormulaModel for matching cards and
 * redraws the current page. Clicking a slot hands its card to whichever top tab is active. While
 * the panel is live, depot changes reported by the item proxy are re-applied through
 * Core.CallLater, which rebuilds the model's items and re-runs the current sub-tab.
 */
using System.Collections.Generic;
using UnityEngine;
using Text = framwork.cc.C;
using System;
using uihandler;
using utils;
using managers;
using managers.constant;
using managers.data;
using formula.model;
using formula.ui;
using UnityEngine.UI;
using com.jallevia.events;
using framework;
using framework.gui;

namespace formula
{
    public class Formula : Panel
    {
        /// <summary>
        /// One model instance is shared by every sub-view built in InitFace, and its two callbacks
        /// are wired back to this panel.
        /// </summary>
        FormulaModel pm;

        FormulaCardTab cardTabUI;
        FormulaTab formulaTabUI;
        FormulaIntroTab introTabUI;
        FormulaBuyCardUI buyUI;

        TabGroup tab;
        PageUI page;
        List<FormulaCardItem> itemList;
        List<FormulaItem> currCards;

        /// <summary>
        /// Show only records initTab and initId after InitPanel returns. In the shown code they are
        /// read only in OnLive and SelectTab.
        /// </summary>
        public static void Show(int tab, int id)
        {
            var f = InitPanel<Formula>("formula", LayerDistance.Lv1);
            f.initTab = tab;
            f.initId = id;
        }
        TabGroup cardTab;
        /// <summary>
        /// Holds the qualities behind the sub-tabs now shown, so sub-tab index i stands for quality
        /// tabQuality[i]. tabQuality0 serves the card view, the intro view and the buy view, while
        /// tabQuality1 serves the formula view.
        /// </summary>
        int[] tabQuality;
        int[] tabQuality0 = new int[] { 2, 3, 4, 5, 6 };
        int[] tabQuality1 = new int[] { 4, 5, 6 };
        XButton buyBtn;
        List<Image> tabBgList;
        protected override void InitFace()
        {


            SetTitle(Text.c("合成"));
            pm = new FormulaModel();
            // The model calls these back after a card bag opens or a one-key combo finishes, so
            // the depot and its sub-tab can follow the change.
            pm.showComboDepotChangedAni = ShowComboDepotChangedAni;
            pm.changeQualityTab = ChangeQualityTab;

            MoneyLabel ml = new MoneyLabel(Find("money"), Find("moneyTxt"));
            XButton XBtn = new XButton(Find("comboBtn"), Text.c("合成"), null, Find("comboBtnTxt"));

            // Remembers the last page per sub-tab index, so returning to a sub-tab restores its
            // page. The number passed in is only a capacity, and the dictionary starts empty.
            pageTabDict = new Dictionary<int, int>(tabQuality0.Length);
            cardTabUI = new FormulaCardTab(Find("cards"), ml, XBtn, Find("bg/bg1"), pm);
            cardTabUI.ShowHelp(15, 13);

            formulaTabUI = new FormulaTab(Find("formula"), ml, XBtn, Find("bg/bg1"), CheckNum, pm);
            introTabUI = new FormulaIntroTab(Find("intro"), Find("bg/introBg"), pm);
            // The buy view receives the first three entries of FormulaData.cardbag.
            buyUI = new FormulaBuyCardUI(Find("buy"), pm, ObjectUtils.GetRangeList(FormulaData.cardbag, 0, 3));

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));
            string[] tabs = new string[3];
            tabs[0] = Text.c("卡片合成");
            tabs[1] = Text.c("货物解锁");
            tabs[2] = Text.c("解锁详情");
            tab.SetData(tabs);

            cardTab = new TabGroup(Find("cardTab"), SelectCardTab);

            page = new PageUI(Find("page"), PagePrev, PageNext, null, Find("pageTxt"));

            // Slots are built by index across five parallel containers, so slot i uses child i of
            // each one. Every container needs at least as many children as depot/img.
            Transform depot = Find("depot/img");
            Transform bg0 = Find("depot/qualityBg0");
            Transform bg1 = Find("depot/qualityBg1");
            Transform name = Find("depot/nameTxt");
            Transform count = Find("depot/numTxt");
            int num = depot.childCount;
            itemList = new List<FormulaCardItem>(num);
            for (int i = 0; i < num; i++)
            {
                FormulaCardItem t = new FormulaCardItem(depot.GetChild(i), bg0.GetChild(i), bg1.GetChild(i), name.GetChild(i), count.GetChild(i), fillCard);
                itemList.Add(t);
            }

            // One background image per sub-tab position; SetTabQuality fills or hides them.
            Transform tabBg = Find("depot/tabBg");
            num = tabBg.childCount;
            tabBgList = new List<Image>(num);
            for (int i = 0; i < num; i++)
            {
                Image img = tabBg.GetChild(i).GetComponent<Image>();
                tabBgList.Add(img);
            }

            buyBtn = new XButton(Find("getBtn"), Text.c("获得卡片"), GetCards, Find("getBtnTxt"));
        }

        protected override void OnLive()
        {
            // Items are rebuilt before any tab is selected, because selecting a sub-tab reads them
            // through pm.GetItems.
            pm.InitItems();
            SetVisible(true, false);
            // An initTab of -1 reuses the top tab selected last time, or tab 0 when nothing has
            // been selected yet.
            if (initTab == -1)
            {
                if (tab.selectIdx != -1)
                {
                    initTab = tab.selectIdx;
                }
                else
                {
                    initTab = 0;
                }
            }
            tab.Select(initTab, true);
            cardTab.Select(0, true);

            // Added here and removed in OnDead, so every live cycle registers the listener exactly
            // once.
            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
        }


        protected override void OnDead()
        {
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
            // Dropping the cached rank list makes the next FormulaWatch fetch it again.
            pm.Clear();
        }

        private void ItemChanged(com.jallevia.events.Event e)
        {
            // The rebuild is deferred through Core.CallLater rather than run inside the event
            // dispatch.
            Core.CallLater(ResetCards);
        }

        private void ResetCards()
        {
            pm.InitItems();
            // Re-selecting the same sub-tab queries the fresh items again and restores its stored
            // page.
            cardTab.Select(cardTab.selectIdx, true);
        }

        private void ShowComboDepotChangedAni()
        {
            Core.CallLater(ShowDepotAni);
        }

        /// <summary>
        /// Counts the cards on the current page for the animation. With 8 slots on page 2, the
        /// range starts at 8 and holds at most 8 cards.
        /// </summary>
        private void ShowDepotAni()
        {
            int num = itemList.Count;
            List<FormulaItem> li = ObjectUtils.GetRangeList<FormulaItem>(currCards, (page.pagenum - 1) * num, num);
            Proxies.ani.ShowComboDepotChange(li.Count);
        }

        /// <summary>
        /// Passes a minimum number to every slot. The card view sets it to 1, and the formula view
        /// receives this method as a callback.
        /// </summary>
        void CheckNum(int num)
        {
            foreach (var item in itemList)
            {
                item.SetMinNum(num);
            }
        }
        /// <summary>
        /// Opens the buy view, closes all three tab views and clears the top selection. The
        /// sub-tabs reset to tabQuality0 with index 2 selected, which is quality 4.
        /// </summary>
        void GetCards()
        {
            buyBtn.SetActive(false);
            buyUI.Show();
            tab.ClearSelected();
            formulaTabUI.Close();
            introTabUI.Close();
            cardTabUI.Close();
            SetTabQuality(tabQuality0, 2);
        }
        void ShowDepot(bool bl)
        {
            cardTab.SetActive(bl);
        }
        /// <summary>
        /// Each case closes the other two views before opening its own, and the buy view is always
        /// closed with its button shown again. The formula view opens on the id passed to Show.
        /// </summary>
        void SelectTab(int idx)
        {
            buyBtn.SetActive(true);
            buyUI.Close();
            switch (idx)
            {
                case 0:
                    formulaTabUI.Close();
                    introTabUI.Close();
                    cardTabUI.Show(0);
                    CheckNum(1);
                    SetTabQuality(tabQuality0);
                    break;
                case 1:
                    cardTabUI.Close();
                    introTabUI.Close();
                    formulaTabUI.Show(initId);
                    SetTabQuality(tabQuality1);
                    break;
                case 2:
                    cardTabUI.Close();
                    formulaTabUI.Close();
                    introTabUI.Show();
                    SetTabQuality(tabQuality0);
                    break;
            }
        }

        /// <summary>
        /// Sets the sub-tab labels and backgrounds from qList. Each used position gets sprite
        /// "彩色卡牌_" plus (q - 2), so quality 2 gives _0 and quality 6 gives _4, and unused positions
        /// are hidden. Data is set before Select so the chosen index exists.
        /// </summary>
        void SetTabQuality(int[] qList, int tab = 0)
        {
            ShowDepot(true);
            tabQuality = qList;
            int num = qList.Length;
            string[] strs = new string[num];
            for (int i = 0; i < num; i++)
            {
                strs[i] = QualityType.GetSimpleQualityStr(qList[i]);
            }

            for (int i = 0; i < tabBgList.Count; i++)
            {
                Image img = tabBgList[i];
                if (num > i)
                {
                    int q = qList[i];
                    img.gameObject.SetActive(true);
                    img.sprite = Proxies.res.LoadSprite("UI/彩色卡牌", "彩色卡牌_" + (q - 2));
                }
                else
                {
                    img.gameObject.SetActive(false);
                }
            }

            cardTab.SetData(strs);
            cardTab.Select(tab, true);
        }

        /// <summary>
        /// Finds the sub-tab holding quality q in the current list. The model sends 4 after a
        /// one-key combo, which is index 2 in tabQuality0 and index 0 in tabQuality1.
        /// </summary>
        void ChangeQualityTab(int q)
        {
            int idx = Array.IndexOf(tabQuality, q);
            cardTab.Select(idx, true);
        }
        /// <summary>
        /// Clicks reach the card view when top tab 0 is selected and the formula view when tab 1 is
        /// selected. Any other selection ignores them.
        /// </summary>
        void fillCard(FormulaItem fItem)
        {
            if (tab.selectIdx == 0)
            {
                cardTabUI.FillCard(fItem);
            }
            else if (tab.selectIdx == 1)
            {
                formulaTabUI.FillCard(fItem);
            }
        }

        /// <summary>
        /// The formula view lists only cards of level 100 and up, while the other views take every
        /// level. The page count is rounded up, so 17 cards in 8 slots gives 3 pages. The page
        /// comes from pageTabDict for this sub-tab, or else the current page, and is capped at the
        /// page count.
        /// </summary>
        void SelectCardTab(int idx)
        {
            int q = tabQuality[idx];
            int lvl = 0;
            if (tab.selectIdx == 1)
            {
                lvl = 100;
            }
            currCards = pm.GetItems(q, lvl);
            int totalPage = Mathf.CeilToInt(currCards.Count * 1f / itemList.Count);
            int currPage = page.pagenum;
            if (pageTabDict.ContainsKey(cardTab.selectIdx))
            {
                currPage = pageTabDict[cardTab.selectIdx];
            }
            if (currPage > totalPage) currPage = totalPage;
            page.UpdatePage(currPage, totalPage);
            ShowList();
        }
        Dictionary<int, int> pageTabDict;
        /// <summary>
        /// Stores the shown page for the current sub-tab first. Slot i then shows card (page - 1) *
        /// slots + i when it exists and is closed otherwise.
        /// </summary>
        void ShowList()
        {
            pageTabDict[cardTab.selectIdx] = page.pagenum;
            int num = itemList.Count;

            List<FormulaItem> li = ObjectUtils.GetRangeList(currCards, (page.pagenum - 1) * num, num);
            for (int i = 0; i < itemList.Count; i++)
            {
                var t = itemList[i];
                if (li.Count > i)
                {
                    t.Show(li[i]);
                }
                else
                {
                    t.Close();
                }
            }
        }
        /// <summary>
        /// Moves one page while keeping the page count, then redraws and stores the new page.
        /// </summary>
        void PagePrev()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            ShowList();
        }
        void PageNext()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowList();
        }
        /// <summary>
        /// Set by Show. A value of -1 makes OnLive reuse the last selected top tab.
        /// </summary>
        int initTab;
        int initId;
    }
}
