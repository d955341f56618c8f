/*
 * Lets the player fill, swap or empty one equipment slot of a ship. The static Show opens the
 * panel and stores the callback; the caller then calls the instance Show with the ship, the slot's
 * item and its type, which loads the warehouse items of that type and draws page 1 with the views
 * built in InitFace. Icon and page clicks only change the selection described below the list; the
 * equip and take-off buttons go through the ship proxy, whose completion closes the panel and
 * reports back.
 */
namespace ship.ui {
    using messages.down;
    using framework.gui;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using uihandler;
    using UnityEngine.UI;
    using managers;
    using framwork.cc;
    using framework.utils;
    using utils;

    /// <summary>
    /// Equipment choice for one slot of a ship: the item in the slot (or none) and, a page at a
    /// time, the items of the slot's type in the warehouse. A chosen item is put in the slot (in
    /// place of the one there), or the slot's item is taken off; done then gets the item type.
    /// </summary>
    public class EquipChange : Panel {
        /// <summary>
        /// Set by the static Show and called by EquipDone, so it must be given before any equip or
        /// take-off completes.
        /// </summary>
        private Action<int> done;
        private ShipDetail ship;
        private UpdateItem currItem;
        private int itemType;
        private List<UpdateItem> items;
        /// <summary>
        /// The warehouse item named in introTxt and sent by ClickEquip; null hides the equip
        /// button.
        /// </summary>
        private UpdateItem selected;

        private Icon currIcon;
        private Text currTxt;
        private XButton offBtn;
        private List<Icon> iconList;
        private PageUI page;
        private Text introTxt;
        private XButton equipBtn;

        public EquipChange() { }

        /// <summary>
        /// done is stored at once; Show then gives the ship and the slot.
        /// </summary>
        public static EquipChange Show(Action<int> done) {
            EquipChange p = InitPanel<EquipChange>("equipChange", MonoWapper.LayerDistance.Lv2);
            p.done = done;
            return p;
        }

        protected override void InitFace() {
            SetTitle(C.c("更换装备"));
            Transform faceGroup = Find("faceGroup");
            currIcon = new Icon(Find("currIcon"), 100, 100, null, faceGroup, null);
            currTxt = GetChild<Text>("currTxt");
            offBtn = new XButton(Find("offBtn"), C.c("卸下"), ClickOff, Find("offBtnTxt"));
            Transform iconG = Find("iconG");
            // The page size is the number of children of iconG, so more icons in the prefab show
            // more items a page.
            iconList = new List<Icon>(iconG.childCount);
            for (int i = 0; i < iconG.childCount; i++) {
                Icon icon = new Icon(iconG.GetChild(i), 100, 100, null, faceGroup, null);
                icon.OnClick = SelectIcon;
                iconList.Add(icon);
            }
            page = new PageUI(Find("page"), ClickPrev, ClickNext);
            introTxt = GetChild<Text>("introTxt");
            equipBtn = new XButton(Find("equipBtn"), C.c("装备"), ClickEquip, Find("equipBtnTxt"));
        }

        /// <summary>
        /// item is the one in the slot, null for an empty slot.
        /// </summary>
        public void Show(ShipDetail ship, UpdateItem item, int itemType) {
            this.ship = ship;
            this.currItem = item;
            this.itemType = itemType;
            this.items = Proxies.item.GetItemByType(itemType, false);
            this.selected = null;

            if (item != null) {
                currIcon.ShowData(item);
                currTxt.text = ProtobufUtils.GetName(item, true) + "\n" + DisStyle.GetEquipIntro(item);
            } else {
                currIcon.ShowNone();
                currTxt.text = C.c("未装备");
            }
            offBtn.SetActive(item != null);
            // Pages round up: 13 items over 6 icons give 13 / 6f = 2.17, so 3 pages, the last
            // holding one item.
            page.UpdatePage(1, Mathf.CeilToInt(items.Count / (float)iconList.Count));
            ShowPage();
            SetVisible(true);
        }

        private void ShowPage() {
            int count = iconList.Count;
            // A page starts at (pagenum - 1) * count; page 3 with 6 icons starts at index 12, and
            // GetRangeList returns only what is left.
            List<UpdateItem> list = ObjectUtils.GetRangeList(items, (page.pagenum - 1) * count, count);
            for (int i = 0; i < count; i++) {
                Icon icon = iconList[i];
                if (list.Count > i) {
                    icon.SetActive(true);
                    icon.ShowData(list[i]);
                } else {
                    icon.SetActive(false);
                }
            }
            // Each page change selects the page's first item, so the equip button refers to a
            // visible item; an empty page shows the no-equipment text instead.
            ShowSelected(list.Count > 0 ? list[0] : null);
        }

        private void ShowSelected(UpdateItem item) {
            selected = item;
            if (item == null) {
                introTxt.text = C.c("仓库中没有可用的装备");
                equipBtn.SetActive(false);
                return;
            }
            introTxt.text = ProtobufUtils.GetName(item, true) + "\n" + DisStyle.GetEquipIntro(item);
            equipBtn.SetActive(true);
            // Only the label differs between a filled and an empty slot; ClickEquip sends the same
            // request either way.
            equipBtn.SetLabel(currItem != null ? C.c("更换") : C.c("装备"));
        }

        private void SelectIcon(Icon icon) {
            // An icon whose data is not an UpdateItem gives null and is shown as no equipment.
            ShowSelected(icon.data as UpdateItem);
        }

        private void ClickPrev() {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            ShowPage();
        }

        private void ClickNext() {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowPage();
        }

        private void ClickEquip() {
            // Reachable only while selected is set, since ShowSelected hides the button when it is
            // null; the slot's current item is not sent.
            Proxies.ship.Equip(ship.shipid, EquipDone, selected.stockId);
        }

        private void ClickOff() {
            // The off button is active only when the slot had an item, so currItem is set here.
            Proxies.ship.Unequip(ship.shipid, EquipDone, currItem.stockId);
        }

        private void EquipDone() {
            Close();
            done(itemType);
        }
    }
}
