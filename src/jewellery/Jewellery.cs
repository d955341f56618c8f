/*
 * Hosts a two-tab screen: tab 0 crafts jewels, tab 1 unlocks badges, and the pager picks which
 * recipe is on view. Page changes, tab changes and item-store events all lead to ShowJewel or
 * ShowBadge, chosen by tab.selectIdx. Each shows the JewelPanel or BadgePanel entry for the
 * current page and passes its materials and product to JewelDepot. ClickBtn checks the same
 * recipe's materials against the player's items and hands the stock ids to JewelModel, which sends
 * the request.
 */
using framework.gui;
using managers;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using static protobufdata.Param;
using messages.down;

using jewellery.ui;
using uihandler;
using UnityEngine.UI;
using framwork.cc;
using managers.data;
using messages;


namespace jewellery
{
    public class Jewellery : Panel
    {
        TabGroup tab;
        PageUI page;

        List<JewelPanel> jewelPanels;
        BadgePanel badgePanel;

        JewelDepot jewelDepot;

        XButton btn;

        model.JewelModel pm;

        Text tipsTxt;
        /// <summary>
        /// Tab requested through Show; a nonzero value opens the badge tab on page initIdx+1, and
        /// OnLive clears it once used.
        /// </summary>
        int initIdx;

        public Jewellery()
        {

        }

        /// <summary>
        /// Stores idx on the created panel for OnLive to read.
        /// </summary>
        public static void Show(int idx)
        {
            var panel = InitPanel<Jewellery>("carib/jewellery", MonoWapper.LayerDistance.Lv1);
            panel.initIdx = idx;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("珠宝"));

            pm = new model.JewelModel();
            tab = new TabGroup(Find("tab"), this.SelectTab, Find("tabTxt"));
            tab.SetData(new string[] { C.c("珠宝合成"), C.c("纹章解锁") });

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));

            var list = YuanyangData.GetCaribJewel();
            jewelPanels = new List<JewelPanel>();
            foreach (var fj in list)
            {
                var panel = new JewelPanel(Find("suit" + fj.id), fj);
                jewelPanels.Add(panel);
            }

            badgePanel = new BadgePanel(Find("badge"), YuanyangData.GetCaribBadge());

            btn = new XButton(Find("btn"), string.Empty, ClickBtn, Find("btnTxt"));
       
            tipsTxt = GetChild<Text>("tipsTxt");
            tipsTxt.text = C.c("已解锁");
            tipsTxt.gameObject.SetActive(false);

            jewelDepot = new JewelDepot(Find("items"));
        }

        protected override void OnLive()
        {
            // Paired with the RemoveEventListener in OnDead, so item changes redraw the current
            // page only while the panel is live.
            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);

            this.page.UpdatePage(0, 0, 1);

            // The reset to 0 comes after Select because SelectTab reads initIdx for the badge
            // page; clearing it first would always start the badge tab on page 1. Example: Show(3)
            // opens badge page 4.
            if (initIdx != 0)
            {
                this.tab.Select(1, true);
                initIdx = 0;
            }
            else
            {
                this.tab.Select(0, true);
            }
            SetVisible(true,false);
        }

        protected override void OnDead()
        {
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
        }

        /// <summary>
        /// Item counts feed both the depot's owned numbers and the badge button state, so the
        /// visible tab is redrawn whenever the item store reports a change.
        /// </summary>
        void ItemChanged(com.jallevia.events.Event obj)
        {
            if (tab.selectIdx == 0)
            {
                ShowJewel();
            }
            else
            {
                ShowBadge();
            }
        }

        /// <summary>
        /// Decrements pagenum and then redraws the current tab; NextHandler differs only in
        /// direction.
        /// </summary>
        void PrevHandler()
        {
            page.pagenum--;
            if (tab.selectIdx == 0)
            {
                ShowJewel();
            }
            else
            {
                ShowBadge();
            }
        }

        void NextHandler()
        {
            page.pagenum++;
            if (tab.selectIdx == 0)
            {
                ShowJewel();
            }
            else
            {
                ShowBadge();
            }
        }

        /// <summary>
        /// Switching tabs resets the pager's count to the size of that tab's list, so each tab
        /// pages over its own recipes.
        /// </summary>
        void SelectTab(int idx)
        {
            if (idx == 0)
            {
                page.UpdatePage(1, jewelPanels.Count, 1);
                ShowJewel();

                badgePanel.SetActive(false);
                btn.SetLabel(C.c("合成"));
            }
            else
            {
                // Badge pages are 1-based: initIdx 0 starts on page 1, the first badge.
                page.UpdatePage(initIdx+1, badgePanel.badgeList.Count, 1);
                foreach (var panel in jewelPanels)
                {
                    panel.Close();
                }

                btn.SetLabel(C.c("解锁纹章"));

                badgePanel.SetActive(true);
                ShowBadge();
            }
        }

        void ShowBadge()
        {
            // Pages are 1-based and badgeList is 0-based, so page 3 shows badgeList[2];
            // BadgePanel.Show then sets currBadge, which the lines below read.
            badgePanel.idx = page.pagenum - 1;
            badgePanel.Show();

            // An already unlocked badge shows the tip text and hides the depot and button, since
            // there is nothing left to unlock.
            if (Proxies.carib.IsBadgeOpen(badgePanel.currBadge.id))
            {
                tipsTxt.gameObject.SetActive(true);
                jewelDepot.SetActive(false);
                btn.SetActive(false);
            }
            else
            {
                tipsTxt.gameObject.SetActive(false);
                jewelDepot.SetActive(true);
                btn.SetActive(true);
            }


            page.UpdatePage(page.pagenum, page.pagecount, 1);

            jewelDepot.Show(badgePanel.currBadge.material, badgePanel.currBadge.product);
        }

        /// <summary>
        /// Jewel recipes have no unlocked state, so the tip is hidden and the depot and button
        /// shown before the panel matching the page is displayed.
        /// </summary>
        void ShowJewel()
        {
            tipsTxt.gameObject.SetActive(false);
            jewelDepot.SetActive(true);
            btn.SetActive(true);

            for (int i = 0; i < jewelPanels.Count; i++)
            {
                var panel = jewelPanels[i];
                // Only the panel at index pagenum-1 is shown and fills the depot; every other suit
                // panel is closed. Example: page 2 shows jewelPanels[1].
                if (i == page.pagenum - 1)
                {
                    panel.Show();
                    jewelDepot.Show(panel.data.material, panel.data.product);
                }
                else
                {
                    panel.Close();
                }
            }


            page.UpdatePage(page.pagenum, page.pagecount, 1);
        }

        /// <summary>
        /// Reads the recipe for the visible tab and page, and sends a craft request only if every
        /// material is held in full. data is set only on tab 0 and read only on tab 0.
        /// </summary>
        void ClickBtn()
        {
            List<ItemCount> mlist;
            FormulaJewel data=null;

            if (this.tab.selectIdx == 0)
            {
                data = jewelPanels[this.page.pagenum - 1].data;
                mlist = data.material;
            }
            else
            {
                mlist = this.badgePanel.currBadge.material;
            }

             var ispass=true;
             // Collects stock id and required count for each material, in material order, as the
             // request payload.
             var idxList=new List<messages.up.IdNum>();
             foreach (var m in mlist)
             {
                 var item=Proxies.item.GetItemBySn(m.itemsn);
                 // A missing item or a short count stops the loop at the first failing material;
                 // nothing is sent, and a notice is shown with message id 170 for jewels or 171
                 // for badges.
                 if (item != null && item.count>=m.count)
                 {
                    messages.up.IdNum id=new messages.up.IdNum();
                    id.id = item.stockId;
                    id.num = m.count;
                    idxList.Add(id);
                 }
                 else
                 {
                     ispass = false;
                     break;
                 }
             }


             if (ispass == false)
             {
                 int id = this.tab.selectIdx == 0 ? 170 : 171;
                 Alert.ShowNotice(framework.service.Errors.ReadError(id));
                 return;
             }

             // The request is asynchronous; its reply is handled by JewelModel's result callbacks.
             if (this.tab.selectIdx == 0)
             {
                 pm.JewelCombo(data.id, idxList);
             }
             else
             {
                 pm.BadgeCombo(this.badgePanel.currBadge.id, idxList);
             }


        }

    }
}
