/*
 * Warehouse panel with one tab per stock class, a paged grid of item slots, a detail view of the
 * selected item, and buttons to use, recycle or resolve it. Selecting a tab or an item-change
 * event rebuilds currItems from the item proxy, filtered to the tab's types and sorted. ShowItems
 * then maps the current page onto the grid, and RefreshSelectItem keeps or moves the selection.
 * The player's unlocked slot count stockNum bounds both the page count and the visible slots, and
 * the add button sits on the first locked slot. Listeners are added in OnLive and removed in
 * OnDead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using framwork;
using framwork.cc;
using protobufdata;
using UnityEngine.UI;
using com.jallevia.events;
using utils;
using uihandler;
using depot.ui;
using uihandler.tips;
using UnityEngine;
using managers;
using messages.down;
using managers.data;
using managers.constant;
using ItemType = managers.constant.ItemType;
using depot.model;
using framework;
using framework.utils;
using static protobufdata.Param;
using down = messages.down;
using up = messages.up;
using DG.Tweening;
using Event = com.jallevia.events.Event;

namespace depot
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class Depot:framework.gui.Panel
    {
        /// <summary>
        /// 分类标签
        /// </summary>
        TabGroup tab;
        /// <summary>
        /// 分页
        /// </summary>
        PageUI page;
        /// <summary>
        /// 使用按钮
        /// </summary>
        XButton useBtn;
        /// <summary>
        /// 回收按钮
        /// </summary>
        XButton recycleBtn;
        /// <summary>
        /// 分解
        /// </summary>
        XButton resolveBtn;
        /// <summary>
        /// 高亮图片
        /// </summary>
        Transform shineIcon;
        /// <summary>
        /// 物品展示
        /// </summary>
        DepotItemInfo itemInfo;
        /// <summary>
        /// 仓库物品格子
        /// </summary>
        Icon[] iconList;
        /// <summary>
        /// 物品格子数
        /// </summary>
        int iconNum;
        /// <summary>
        /// 当前物品种类
        /// </summary>
        StockClass currType;
        /// <summary>
        /// 当前物品列表
        /// </summary>
        List<UpdateItem> currItems;
        /// <summary>
        /// 选中的物品格子
        /// </summary>
        Icon selectedIcon;
        /// <summary>
        /// 仓库增加按钮
        /// </summary>
        Button addBtn;
        /// <summary>
        /// 分解UI
        /// </summary>
        ResolveUI resolveUI;

        /// <summary>
        /// 打开仓库
        /// </summary>
        public static void Show()
        {
            InitPanel<Depot>("depot", framework.gui.MonoWapper.LayerDistance.Lv1);
        }

        /// <summary>
        /// 当前选中的物品
        /// </summary>
        public messages.down.UpdateItem selectedItem
        {
            get
            {
                // Returns null when nothing is selected or when the selected icon's data is not an
                // UpdateItem.
                if(selectedIcon == null)
                {
                    return null;
                }
                return selectedIcon.data as UpdateItem;
            }
        }

        /// <summary>
        /// 排序方法
        /// </summary>
        static Comparison<StockClass> kr = (StockClass x, StockClass y) =>
        {
            // Sorts stock classes in ascending order of their order field, which sets the tab
            // order.
            return x.order.CompareTo(y.order);
        };



        /// <summary>
        /// 初始化页面
        /// </summary>
        protected override void InitFace()
        {
            SetTitle("仓库".c());
            // The shared stockClass list is sorted in place before the tab names are built, so tab
            // index i matches ItemData.stockClass[i], which SelectTab relies on.
            ItemData.stockClass.Sort(kr);
            string[] group = new string[ItemData.stockClass.Count];
            for (int i = 0; i < ItemData.stockClass.Count; i++)
            {
                StockClass sc = ItemData.stockClass[i];
                group[i] = sc.name;
            }
            addBtn = GetChild<Button>("addBtn");
            addBtn.onClick.AddListener(AddStockNum);
            tab = new TabGroup(transform.Find("tabGroup"),SelectTab,Find("tabTxtGroup"),null);
            tab.SetData(group, 0, 0);

            useBtn = new XButton(Find("usedBtn"), "使用".c(), ClickUse, Find("usedBtnTxt"));
            recycleBtn = new XButton(Find("recycleBtn"), "回收".c(), ClickRecycle, Find("recycleBtnTxt"));
            resolveBtn = new XButton(Find("resolveBtn"), "分解".c(), ClickResolve, Find("resolveBtnTxt"));

            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            itemInfo = new DepotItemInfo(Find("info"), Find("icon"), Find("nameTxt"),
                faceGroup, frontGroup);

            shineIcon = Find("shineIcon");
            shineIcon.gameObject.SetActive(false);
            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));


            Transform iconGroup = Find("iconGroup");
            Transform iconTxtGroup = Find("iconTxtGroup");
            // The number of children in iconGroup sets the page size, and each child is paired by
            // index with a child of iconTxtGroup.
            iconNum = iconGroup.childCount;
            iconList = new Icon[iconNum];
            for (int i = 0; i < iconGroup.childCount; i++)
            {
                Icon icon = new Icon(iconGroup.GetChild(i), 100, 100,
                    iconTxtGroup.GetChild(i), faceGroup, frontGroup);
                icon.OnClick=ClickIconHandler;
                iconList[i] = icon;
            }

            tab.selectIdx = 0;
            resolveUI = new ResolveUI(Find("resolve"));
            resolveUI.SetActive(false);
            SetVisible(true);
        }

        protected override void OnLive()
        {
            framework.mvc.Model.conn.AddEventListener(messages.CMD.AutoGoFuben, AutoGoFube);
            Proxies.item.AddEventListener("仓库道具改变", ItemChange);
            Proxies.item.AddEventListener("仓库格子改变", StockNumChanged);
            tab.Select(tab.selectIdx
                , true);
        }

        void ItemChange(Event e)
        {
            // The rebuild is deferred through CallLater instead of running inside the event
            // handler.
            framework.Core.CallLater(RefreshItems);
        }

        protected override void OnDead()
        {
            framework.mvc.Model.conn.RemoveEventListener(messages.CMD.AutoGoFuben, AutoGoFube);
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChange);
            Proxies.item.RemoveEventListener("仓库格子改变", StockNumChanged);
        }

        private void AutoGoFube(Event e)
        {
            // Expects the event to be a RecvEvent whose param is an AutoGoFuben message. It
            // updates player assets from it before changing zone.
            service.events.RecvEvent evt = e as service.events.RecvEvent;
            AutoGoFuben cok = evt.param as AutoGoFuben;
            Proxies.player.UpdateAssets(cok);
            Proxies.player.ChangeZone(cok.zone);
        }
        /// <summary>
        /// 刷新格子和道具信息
        /// </summary>
        /// <param name="e"></param>
        private void StockNumChanged(Event e)
        {
            // Page count is ceil((stockNum + 1) / iconNum), where the extra slot holds the add
            // button. Example: 30 unlocked slots and 25 per page give ceil(31/25) = 2 pages. The
            // current page is kept and redrawn.
            page.UpdatePage(page.pagenum, Mathf.CeilToInt(((float)(Proxies.player.vo.stockNum) + 1) / iconNum), 1);
            ShowItems(page.pagenum);
        }
        /// <summary>
        /// 前翻
        /// </summary>
        private void PrevHandler()
        {
            ShowItems(page.pagenum - 1);
            // After paging, RefreshSelectItem keeps the selection on the same slot position if
            // that slot still holds an item. Otherwise it walks back to an earlier filled slot.
            RefreshSelectItem();
        }
        /// <summary>
        /// 后翻
        /// </summary>
        private void NextHandler()
        {
            ShowItems(page.pagenum + 1);
            RefreshSelectItem();
        }
        /// <summary>
        /// 选中类型目录
        /// </summary>
        /// <param name="index"></param>
        private void SelectTab(int index)
        {
            currType = ItemData.stockClass[index];
            GetItems(currType);
            // ClearSelectItem runs after GetItems, so switching tabs always ends with no
            // selection, even if RefreshSelectItem picked one.
            ClearSelectItem();
        }
        /// <summary>
        /// 获取并展现某分类下的道具
        /// </summary>
        /// <param name="type"></param>
        private void GetItems(StockClass type, int page = 1)
        {
            currItems = new List<UpdateItem>();
            var list = Proxies.item.itemList;
            for(int i =0;i<list.Count;i++)
            {
                UpdateItem item = list[i];
                // An item is listed only if its shipid is 0 and its data type appears in the
                // current class's type list.
                if(item.shipid == 0 && currType.type.Contains(item.data.type))
                {
                    currItems.Add(item);
                }
            }
            currItems.Sort(SortItems);
            // UpdatePage resets to page 1, and ShowItems then moves to the requested page, clamped
            // to the page count.
            UpdatePage();
            ShowItems(page);
            RefreshSelectItem();
        }
        /// <summary>
        /// 排序
        /// </summary>
        private int SortItems(UpdateItem x,UpdateItem y)
        {
            // Items are ordered first by the position of their type in currType.type, then by
            // higher quality, then by higher id. Example: two items of the same type with
            // qualities 3 and 5 give 5 - 3 = 2 > 0, so the quality-5 item comes first.
            int xIndex = currType.type.IndexOf(x.data.type);
            int yIndex = currType.type.IndexOf(y.data.type);
            if( xIndex == yIndex)
            {
                if(y.data.quality == x.data.quality)
                {
                    return y.data.id - x.data.id;
                }
                return y.data.quality - x.data.quality;
            }
            return xIndex - yIndex;         
        }

        /// <summary>
        /// 刷新页数
        /// </summary>
        private void UpdatePage()
        {
            // Uses the same page-count formula as StockNumChanged, but always starts at page 1.
            page.UpdatePage(1, Mathf.CeilToInt(((float)(Proxies.player.vo.stockNum) + 1) / iconNum), 1);
        }

        /// <summary>
        /// 展示某页面的物品;
        /// </summary>
        /// <param name="pageNum"></param>
        private void ShowItems(int pageNum)
        {
            if(pageNum > page.pagecount)
            {
                pageNum = page.pagecount;
            }
            int stockNum = Proxies.player.vo.stockNum;
            int i;
            for (i = 0; i < iconList.Length; i++)
            {
                Icon icon = iconList[i];
                // idx is the slot's position in the whole stock: with 25 slots per page, slot 3 on
                // page 2 is idx 28. Slots at idx >= stockNum are locked and hidden.
                int idx = (pageNum - 1) * iconNum + i;
                bool isShow = idx <= stockNum - 1;
                icon.SetActive(isShow); 
                // Unlocked slots beyond the item count are shown empty through ShowNone.
                if(currItems.Count > idx && isShow)
                {
                    icon.ShowData(currItems[idx]);
                }
                else
                {
                    icon.ShowNone();
                }

                // The add button moves onto the first locked slot (idx == stockNum) only when that
                // slot is on this page.
                if(idx == stockNum)
                {
                    addBtn.transform.position = (UnityUtils.Clone(icon.transform.position));
                }
            }
            // After the loop i equals iconNum, so the button shows when this page ends past
            // stockNum. Example: stockNum 30 and 25 per page: page 1 ends at 25 and hides it, page
            // 2 ends at 50 and shows it on slot 5.
            addBtn.gameObject.SetActive((pageNum - 1) * iconNum + i > stockNum);
            // Resyncs the page control with the clamped page number.
            page.UpdatePage(pageNum, page.pagecount, 1);
        }

        /// <summary>
        /// 点按格子
        /// </summary>
        /// <param name="icon"></param>
        private void ClickIconHandler(Icon icon)
        {
            // Clicks on empty slots are ignored and keep the previous selection.
            if(icon.data!=null)
            {
                selectedIcon = icon;
                shineIcon.gameObject.SetActive(true);
                Vector3 pos = icon.transform.position;
                shineIcon.position= new Vector3(pos.x, pos.y, pos.z);
                useBtn.SetActive(selectedItem.data.is_usable);
                recycleBtn.SetActive(selectedItem.data.is_recycle);
                // Resolve is offered only when IsCouldResolve returns a non-null result for the
                // item's itemsn.
                resolveBtn.SetActive(ItemData.IsCouldResolve(selectedItem.itemsn) != null);
                itemInfo.Show(selectedItem);
            }
        }
        /// <summary>
        /// 清除选中物品;
        /// </summary>
        private void ClearSelectItem()
        {
            shineIcon.gameObject.SetActive(false);
            selectedIcon = null;
            useBtn.SetActive(false);
            recycleBtn.SetActive(false);
            resolveBtn.SetActive(false);
            itemInfo.Close();
        }
        /// <summary>
        /// 刷新所选格子
        /// </summary>
        private void RefreshSelectItem()
        {
            // When the selected slot no longer holds an item, the search goes from that slot's
            // index back toward slot 0 and selects the first filled slot. With no prior selection
            // idx stays 0, so only slot 0 is tried.
            if(selectedItem == null)
            {
                int idx = 0;
                for(int i = 0;i<iconList.Length;i++)
                {
                    if(selectedIcon == iconList[i])
                    {
                        idx = i;
                        break;
                    }
                }
                for(int i = idx;i>=0;i--)
                {
                    // selectedIcon is reassigned during the search. If no slot is filled, it ends
                    // on slot 0 with null data, and the check below clears the selection.
                    selectedIcon = iconList[i];
                    if(selectedIcon.data!=null)
                    {
                        ClickIconHandler(selectedIcon);
                        break;
                    }
                }
            }
            if(selectedItem == null)
            {
                ClearSelectItem();
            }
            else if(selectedItem!=itemInfo.item)
            {
                // Info and buttons are redrawn only when the displayed item changed.
                ClickIconHandler(selectedIcon);
            }
        }
        /// <summary>
        /// 回收物品
        /// </summary>
        private void ClickRecycle()
        {
            if (selectedItem.data.is_recycle)
            {
                string title = "回收".c();
                // RecycleDone reads selectedItem when the slider confirms, not when the slider
                // opened, and sends that item with the chosen amount.
                MoneySlider mType = MoneySlider.Show(RecycleDone, null, title, title);
              
                mType.ShowRecycle(selectedItem);
            }
        }

        /// <summary>
        /// 回收成功
        /// </summary>
        /// <param name="value"></param>
        private void RecycleDone(int value)
        {
            Proxies.item.Recycle(selectedItem, value);
        }

        /// <summary>
        /// 按下分解键后
        /// </summary>
        private void ClickResolve()
        {
            if (ItemData.IsCouldResolve(selectedItem.itemsn) != null)
            {
                resolveUI.Show(selectedItem);
              
            }
        }



        /// <summary>
        /// 刷新数量等
        /// </summary>
        private void RefreshItems()
        {
            // Rebuilds the list for the current tab but keeps the current page, unlike SelectTab,
            // which always starts on page 1.
            GetItems(currType, page.pagenum);
        }

        /// <summary>
        /// 使用道具
        /// </summary>
        private void ClickUse()
        {
            //先检查位置能不能用; 
            if(Proxies.player.InCarib())
            {
                // Both lists are matched against the item's data type. A match shows a notice and
                // returns before any use.
                if(ItemType.caribDisused.Contains(selectedItem.data.type))
                {
                    Alert.ShowNotice("此地不能使用，请先返回欧洲".c());
                    return;
                }
            }
            else
            {
               if(ItemType.europeDisused.Contains(selectedItem.data.type))
                {
                    Alert.ShowNotice("只能在加勒比使用".c());
                    return;
                }
            }

            // Types 65, 66 and 76 open other menus instead of using the item, type 94 asks for
            // confirmation first, and every other type is used directly through UseDepot.
            switch(selectedItem.data.type)
            {
                case 65:
                    Proxies.menu.ShowShipLvUp();
                    break;
                case 66:
                    Proxies.menu.ShowCaptainExpUp();
                    break;
                case 76:
                    Proxies.menu.ShowWuzi();
                    break;
                case 94:
                    string name = Proxies.item.GetItemBySn(selectedItem.itemsn).data.name;
                    // The zone name shown is the item name without its last character.
                    string zoneName = name.Substring(0, name.Length - 1);
                    Alert.Show(System.String.Format("立即进入【{0}】\n*本次进入不会消耗副本罗盘\n*本次进入不会消耗免费进入次数".c()
                    , zoneName), CliclOK, null, null, null, null, framework.gui.MonoWapper.LayerDistance.Lv10);
                    break;
                default:
                    Proxies.item.UseDepot(selectedItem);
                    break;
            }
        }

        private void CliclOK()
        {
            // Runs when OK is pressed in the type 94 dialog and uses whichever item is selected at
            // that moment.
            Proxies.item.UseDepot(selectedItem);
        }

        /// <summary>
        /// 增加仓库格子
        /// </summary>
        private void AddStockNum()
        {
            // The slot count and cost come from VariableData, and confirming calls StockUnlock(1).
            // Pages are redrawn by StockNumChanged, which listens for 仓库格子改变.
            string tip = System.String.Format("立即增加{0}个仓库格子".c(), VariableData.NumStock());
            MoneyAlert.Show(tip, AddOk, null, "确定".c(), VariableData.CostStock(), 3, null, framework.gui.MonoWapper.LayerDistance.Lv10);
        }

        private void AddOk()
        {
            managers.Proxies.item.StockUnlock(1);
        }
    }
}
