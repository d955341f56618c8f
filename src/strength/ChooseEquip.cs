/*
 * Lets the player pick an equipment item for strengthening. InitFace builds a fixed grid of icons,
 * a first storage tab followed by one tab per master-list ship, and a pager. Show stores the
 * choose callback, and ShowChoose then selects a tab. Selecting a tab fills currItems with
 * strengthenable items that are either unassigned (shipid 0) or on that ship, and the pager cuts
 * currItems into pages of iconlist.Count. Clicking an icon either shows a top-strength notice or
 * passes the item to the callback and closes the panel.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.utils;
using managers;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace strength
{
    public class ChooseEquip : Panel
    {
        private List<Icon> iconlist;
        private PageUI page;
        private TabGroup tab;
        private List<ShipDetail> masterList;
        List<UpdateItem> currItems;
        private Action<UpdateItem> choose;
        public ChooseEquip()
        {
        }

        public static ChooseEquip Show(Action<UpdateItem> choose)
        {
            ChooseEquip pl = InitPanel<ChooseEquip>("chooseEquip", MonoWapper.LayerDistance.Lv2);
            pl.choose = choose;
            return pl;
        }

        protected override void InitFace()
        {
            SetTitle(framwork.cc.C.c("选择装备"));
            var iconG = Find("iconGroup");
            var faceG = Find("faceGroup");
            var txtG = Find("txtGroup");
            iconlist = new List<Icon>(iconG.childCount);
            for (int i = 0; i < iconG.childCount; i++)
            {
                var icon = new Icon(iconG.GetChild(i), 100, 100, txtG.GetChild(i), faceG);
                icon.OnClick = ClickIcon;
                iconlist.Add(icon);
            }

            tab = new TabGroup(Find("tab"), TabSelected, Find("tabTxtG"));
            // The array is sized from Proxies.ship.masterList.Count but filled from
            // GetMasterList(), so the two must have the same length.
            string[] tabNames = new string[Proxies.ship.masterList.Count + 1];
            tabNames[0] = framwork.cc.C.c("仓库");
            masterList = Proxies.ship.GetMasterList();
            for (int i = 0; i < masterList.Count; i++)
            {
                tabNames[i + 1] = masterList[i].data.name;
            }
            tab.SetData(tabNames, 0, 0);

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));
            SetVisible(true, false);
        }

        private void ClickIcon(Icon icon)
        {
            UpdateItem ui = icon.data as UpdateItem;
            // An item already at top strength keeps the panel open and only shows error notice 93.
            if (managers.data.ItemData.IsTopStrength(ui))
            {
                Alert.ShowNotice(framwork.cc.C.c(framework.service.Errors.ReadError(93)));
            }else
            {
                choose(ui);
                ClickClose();
            }
        }

        public void ShowChoose()
        {
            gameObject.SetActive(true);
            // The first opening selects tab 0; later openings reselect the tab chosen before.
            if (tab.IsSelectedNone())
            {
                tab.Select(0, true);
            }
            else
            {
                tab.Select(tab.selectIdx, true);
            }
        }

        private void TabSelected(int index)
        {
            // Tab 0 is the storage tab, so tab i maps to masterList[i - 1].
            if (index == 0)
            {
                SetItems(null);
            }
            else
            {
                SetItems(masterList[index - 1]);
            }
        }
        private void SetItems(ShipDetail ship)
        {
            List<UpdateItem> itemList = Proxies.item.itemList;
            int itemNum = itemList.Count;
            currItems = new List<UpdateItem>();
            if (ship == null)
            {
                for (int j = 0; j < itemNum; j++)
                {
                    UpdateItem ui = itemList[j];
                    if (managers.constant.ItemType.CanStrengthEquip(ui.data.type) && ui.shipid == 0)
                    {
                        currItems.Add(ui);
                    }
                }
            }
            else
            {
                for (int j = 0; j < itemNum; j++)
                {
                    UpdateItem ui = itemList[j];
                    if (managers.constant.ItemType.CanStrengthEquip(ui.data.type) && ui.shipid == ship.shipid)
                    {
                        currItems.Add(ui);
                    }
                }
            }
            // Rounds the page count up and restarts at page 1; for example, 13 items with 6 icons
            // give 3 pages, and no items give 0.
            page.UpdatePage(1, Mathf.CeilToInt(currItems.Count*1f/iconlist.Count));
            ShowItems();
        }

        private void ShowItems()
        {
            int showNum = iconlist.Count;
            // Pages are 1-based; for example, page 2 with 6 icons starts at item index 6.
            int totalIndex = (page.pagenum - 1)*showNum;
            for (int i = 0; i < showNum; i++)
            {
                int index = totalIndex + i;
                Icon icon = iconlist[i];
                // Slots past the end of currItems are hidden, so a last page holding one item
                // shows a single icon.
                if (currItems.Count > index)
                {
                    icon.ShowData(currItems[index]);
                    icon.SetActive(true);
                }
                else
                {
                    icon.SetActive(false);
                }
                
            }
        }
        
        private void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            ShowItems();
        }
        
        private void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowItems();
        }

    }
}
