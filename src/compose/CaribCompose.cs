/*
 * Runs the compose panel, which has two tabs: material cards, and upgrade cards split by a sub-tab
 * into two groups. FormulaModel loads cards of the active type, ResetCards sorts them and sets the
 * page count, and ShowList fills a fixed set of depot slots with the current page. Clicking a slot
 * hands its card to FormulaCardTab, and the get button swaps the card view for the buy view. While
 * live, the panel reloads its cards after each warehouse item change.
 */
using System;
using System.Collections.Generic;
using formula.model;
using formula.ui;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.jallevia.events;
using compose.model;
using framework;
using framework.gui;
using managers;
using uihandler;
using utils;
using protobufdata;

namespace compose
{
    public class CaribCompose : Panel
    {
        TabGroup tab;
        private FormulaBuyCardUI buyUI;
        private FormulaModel pm;


        private PageUI page;
        private List<FormulaCardItem> itemList;
        private List<FormulaItem> currCards;
        private XButton buyBtn;
        private FormulaCardTab cardTabUI;

        /// <summary>
        /// Tab requested by Show and selected in OnLive.
        /// </summary>
        private int initTab;
        
        private TabGroup cardTab;
        private Transform cardTabBg;
        
        private MoneyLabel money1;

        /// <summary>
        /// The tab is stored on the returned panel and only applied later, in OnLive.
        /// </summary>
        public static void Show(int tab)
        {
            CaribCompose panel = InitPanel<CaribCompose>("caribcompose", MonoWapper.LayerDistance.Lv1);
            panel.initTab = tab;
        }

        protected override void InitFace()
        {
            SetTitle(framwork.cc.C.c("合成"));

            pm = new FormulaModel();
            pm.showComboDepotChangedAni = ShowComboDepotChangedAni;
            

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));
            tab.SetData(new[] { framwork.cc.C.c("船材料合成"), framwork.cc.C.c("升阶卡合成") });

            // The buy view receives three entries of the card bag, starting at index 3.
            buyUI = new FormulaBuyCardUI(Find("buy"), pm, 
               ObjectUtils.GetRangeList(managers.data.FormulaData.cardbag, 3, 3));
            MoneyLabel keyUI = new MoneyLabel(Find("money"), Find("moneyTxt"));
            XButton cmpBtn = new XButton(Find("comboBtn"), framwork.cc.C.c("合成"),null, Find("comboBtnTxt"));

            cardTabUI = new FormulaCardTab(Find("cards"), keyUI, cmpBtn, 
                Find("bg/bg1"), pm, true);


//底部页码
            page = new PageUI(Find("page"), PagePrev, PageNext, null, Find("pageTxt"));


//卡片仓库选择
            Transform cardIconP = Find("depot/img");
            Transform quaP0 = Find("depot/qualityBg0");
            Transform quaP1 = Find("depot/qualityBg1");
            Transform nameP = Find("depot/nameTxt");
            Transform numP = Find("depot/numTxt");
            int num = cardIconP.childCount;
            itemList = new List<FormulaCardItem>(num);
            // Depot slot i is built from child i of each of the five parallel containers, so all
            // of them need as many children as "depot/img".
            for (int i = 0; i < num; i++)
            {
                FormulaCardItem item = new FormulaCardItem(cardIconP.GetChild(i), quaP0.GetChild(i),
                    quaP1.GetChild(i), nameP.GetChild(i), numP.GetChild(i), fillCard);
                itemList.Add(item);
            }

//获取卡片按钮
            buyBtn = new XButton(Find("getBtn"), framwork.cc.C.c("获得卡片"), GetCards, Find("getBtnTxt"));
            
            cardTabBg = Find("tabBg");
            cardTab = new uihandler.TabGroup(Find("cardTab"), SelectCardTab);
            // Both sub-tab labels are left empty.
            cardTab.SetData(new[] {string.Empty, string.Empty});

            money1 = new MoneyLabel(Find("money1"), Find("moneyTxt1"));
        }

        protected override void OnLive()
        {
            SetVisible();
            tab.Select(initTab, true);
            
            ItemProxy item = Proxies.item;
            // This listener is removed in OnDead with the same event name and handler; the two
            // calls must stay paired, or updates keep arriving after the panel dies.
            item.AddEventListener("仓库道具改变", ItemChanged);
        }

        protected override void OnDead()
        {
            ItemProxy item = Proxies.item;
            item.RemoveEventListener("仓库道具改变", ItemChanged);
            
            pm.Clear();
        }

        void ItemChanged(com.jallevia.events.Event e)
        {
            // The reload is deferred with Core.CallLater rather than run inside the event.
            Core.CallLater(ResetCards);
        }


        /// <summary>
        /// Both tabs hide the buy view. Tab 0 reloads material cards directly, while tab 1 selects
        /// its first sub-tab instead of calling ResetCards here.
        /// </summary>
        private void SelectTab(int idx)
        {
            buyBtn.SetActive(true);
            buyUI.Close();
            switch (idx)
            {
                case 0:
                    ResetCards();
                    cardTabBg.gameObject.SetActive(false);
                    cardTab.SetActive(false);
                    buyBtn.SetActive(true);
                    cardTabUI.ShowHelp(managers.data.TextData.CARIB_COMBO,managers.data.TextData.CARIB_COMBO2);
                    cardTabUI.Show(0);
                    money1.SetActive(false);
                    break;
                case 1:
                    cardTab.Select(0, true);
                    cardTabBg.gameObject.SetActive(true);
                    cardTab.SetActive(true);
                    buyBtn.SetActive(false);
                    cardTabUI.ShowHelp(managers.data.TextData.CAPACITY_COMBO,managers.data.TextData.CAPACITY_COMBO2);
                    cardTabUI.Show(81);
                    money1.SetActive(true);
                    break;
            }
        }

        void fillCard(FormulaItem fItem)
        {
            cardTabUI.FillCard(fItem);
        }

        /// <summary>
        /// Refreshes the card view and pearl count, then reloads cards for the main tab (sub-tab 0
        /// takes group 5, otherwise group 6), sorts them and recomputes the page count. The current
        /// page number is passed through unchanged before ShowList draws it.
        /// </summary>
        void ResetCards()
        {
            cardTabUI.RefreshCards();
          money1.ShowPearl(Proxies.player.vo.pearl);
           
            if (tab.selectIdx == 0)
            {
                pm.InitItemByType(managers.constant.ItemType.typeMaterialCard);
                currCards = pm.GetAllItems();
            }
            else
            {
                pm.InitItemByType(managers.constant.ItemType.typeChuanzhangCard);
                if (cardTab.selectIdx == 0)
                    currCards = pm.GetItems(5, 0);
                else
                    currCards = pm.GetItems(6, 0);
            }


            currCards.Sort(Sort);

            // Multiplying by 1.0f forces float division so CeilToInt rounds up: 13 cards over 6
            // slots give 3 pages, where integer division would give 2.
            int num = Mathf.CeilToInt(currCards.Count * 1.0f / itemList.Count);
            page.UpdatePage(page.pagenum, num);
            
            ShowList();
        }

        /// <summary>
        /// Orders by quality descending, then by value ascending. Qualities 3 and 5 put 5 first;
        /// equal qualities with values 40 and 10 put 10 first.
        /// </summary>
        int Sort(FormulaItem x,FormulaItem y)
        {
            if (y.data.quality==x.data.quality)
            {
                if (y.data.value == x.data.value)
                {
                    return 0;
                }
                return x.data.value - y.data.value;
            }
            else
            {
                return y.data.quality - x.data.quality;
            }
        }
        /// <summary>
        /// 购买卡片
        /// </summary>
        void GetCards()
        {
            // Swaps the card view for the buy view and clears the main tab selection, so neither
            // tab shows as active while buying.
            buyBtn.SetActive(false);
            buyUI.Show();
            cardTabUI.Close();
            tab.ClearSelected();
        }

        void ShowComboDepotChangedAni()
        {
            Core.CallLater(ShowDepotAni);
        }

        /// <summary>
        /// Counts only the cards on the current page, using the same slice as ShowList.
        /// </summary>
        void ShowDepotAni()
        {
            int num = itemList.Count;

            var bag = ObjectUtils.GetRangeList(currCards, (page.pagenum - 1) * num, num);
            
            Proxies.ani.ShowComboDepotChange(bag.Count);
        }
        
        void PagePrev()
        {
            // Previous and next each move one page and keep the page count; any limit on the page
            // number is left to PageUI.
            page.UpdatePage(page.pagenum-1,page.pagecount);
            ShowList();
        }

        void PageNext()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowList();
        }

        void ShowList()
        {
            int num = itemList.Count;

            // Page 2 with 6 slots takes cards 6 to 11, and slots past the end of the slice are
            // closed.
            var bag = ObjectUtils.GetRangeList(currCards, (page.pagenum - 1) * num, num);
            

            for (int i = 0; i < itemList.Count; i++)
            {
                FormulaCardItem iconPanel = itemList[i];
                if (bag.Count > i)
                {
                    iconPanel.Show( bag[i]);
                }
                else
                {
                    iconPanel.Close();
                }
            }
        }

        private void SelectCardTab(int idx)
        {
            // A sub-tab change reloads the card list before resetting the card view.
            ResetCards();
            cardTabUI.Reset();
        }
    }
}
