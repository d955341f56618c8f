/*
 * Shows the loot-selection panel at the end of an instance, with dropped items in a scrollable
 * grid and a fixed row of the player's own treasure slots. Show opens the panel and hands over
 * both lists, InitFace binds the template icons, and OnLive lays out and fills both grids. Clicks
 * send pick, undo or transfer requests through a FubenBootyModel. The model's reply comes back
 * through UpdateTreasure, which patches only the icons whose booty changed. When the panel dies it
 * asks the model to end the treasure phase, which opens the follow-up result screen.
 */
using framwork.cc;
using framework.gui;
using framework.mvc;
using framework.service;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using messages;
using messages.down;
using managers;
using managers.data;
using messages.up;
using fightend.ui;
using fuben.model;

namespace fuben
{
    public class FubenBooty : Panel
    {
        /// <summary>
        /// Grid cell pitch in layout units, used for both the horizontal and vertical step between
        /// dropped-item icons and for the content height.
        /// </summary>
        private int spNum = 115;
        /// <summary>
        /// Number of dropped-item icons per grid row before wrapping to the next row.
        /// </summary>
        private int rowNum = 7;

        protected override bool clickClose
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// OnLive reads treasure and rawTreasure without null checks, so both lists must be
        /// assigned here before the panel goes live.
        /// </summary>
        public static void Show(List<Booty> treasure, List<Booty> rawTreasure)
        {
            var panel = InitPanel<FubenBooty>("fubenBooty", MonoWapper.LayerDistance.Lv1) as FubenBooty;
            panel.treasure = treasure;
            panel.rawTreasure = rawTreasure;
        }

        /// <summary>
        /// Skips the loot panel and goes straight to the end-of-treasure request. This model's
        /// UpdateTreasure callback is never set, which is fine because the TreasureEnd path never
        /// calls it.
        /// </summary>
        public static void ShowLose()
        {
            new model.FubenBootyModel().TreasureEnd();
        }

        /// <summary>
        /// The model's UpdateTreasure callback is wired to this panel in InitFace, so server
        /// replies to pick, undo and transfer requests land back in UpdateTreasure below.
        /// </summary>
        FubenBootyModel pm = new FubenBootyModel();
        protected override void InitFace()
        {
            pm.UpdateTreasure = UpdateTreasure;
            this.SetTitle(C.c("副本结算"));
            var btn0 = new XButton(Find("btn0"), C.c("一键拾取"), ClickLootM, Find("btn0Txt"));
            var btn1 = new XButton(Find("btn1"), C.c("传送"), ClickTransfer, Find("btn1Txt"));
            var desTxt = this.GetChild<Text>("t0");
            desTxt.text = C.c("这是本次副本掉落的贵重物品");

            var t1 = this.GetChild<Text>("t1");
            t1.text = C.c("宝物舱");

            var iconGroup = Find("iconGroup1");
            var txtGroup = Find("txtGroup1");
            var lockGroup = Find("lessGroup");
            var faceGroup = Find("faceGroup");
            var draw = Find("draw/view/content");
            contentRect = draw.GetComponent<RectTransform>();
            // The first child of the scroll content is the template icon. It becomes rawIcons[0],
            // and OnLive clones it for every further dropped item.
            baseIcon = draw.Find("iconGroup").GetChild(0);
            baseTxt = draw.Find("txtGroup").GetChild(0);
            this.faceGroup = draw.Find("faceGroup");

            // The number of own-slot icons is fixed by the prefab's iconGroup children, not by the
            // player's slot count. Slots beyond the player's count are shown locked in OnLive.
            var myMax = iconGroup.childCount;
            rawIcons = new List<BootyIcon>();
            myIcons = new List<BootyIcon>(myMax);

            var bootyIcon = new BootyIcon(this.baseIcon, false, 100, 100, this.baseTxt, null, this.faceGroup);
            bootyIcon.OnClick = ClickIcon;
            rawIcons.Add(bootyIcon);

            for (int i = 0; i < myMax; i++)
            {
                var bi = new BootyIcon(iconGroup.GetChild(i), true, 100, 100, txtGroup.GetChild(i), lockGroup.GetChild(i), faceGroup);
                bi.ShowIntro(i.ToString());
                bi.OnClick = ClickIcon;
                myIcons.Add(bi);
            }
        }

        private List<Booty> treasure;
        private List<Booty> rawTreasure;

        private List<BootyIcon> rawIcons;
        private List<BootyIcon> myIcons;
        private RectTransform contentRect;

        private Transform baseIcon;      //The first element is the base
        private Transform baseTxt;      //The first element is the base
        private Transform faceGroup;

        /// <summary>
        /// Rebuilds both grids from the lists passed to Show. Extra dropped-item icons are created
        /// only when rawTreasure has more entries than icons already exist. Icons are never
        /// destroyed, so surplus ones are reset and hidden instead.
        /// </summary>
        protected override void OnLive()
        {
            SetVisible(true);

            var bCount = rawIcons.Count;
            for (int i = bCount; i < rawTreasure.Count; i++)
            {
                var icon = UnityEngine.Object.Instantiate(baseIcon, baseIcon.parent);
                var txtG = UnityEngine.Object.Instantiate(baseTxt, baseTxt.parent);
                var pos = new Vector3();
                // Position relative to the template: column is i mod 7 and row is floor(i / 7),
                // each times 115. For example, i = 9 gives x = 230 and y = -115, so it sits in the
                // third column of the second row.
                pos.x = (i % rowNum) * spNum;
                pos.y = (-Mathf.FloorToInt(i / (rowNum * 1f))) * spNum;
                icon.localPosition = baseIcon.localPosition + pos;
                txtG.localPosition = baseTxt.localPosition + pos;
                var bi = new BootyIcon(icon, false, 100, 100, txtG, null, faceGroup);
                bi.OnClick = ClickIcon;
                rawIcons.Add(bi);
            }
            // Content height covers whole rows: 10 icons need ceil(10 / 7) = 2 rows, so the height
            // is 230. This lets the scroll view reach the last row.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, Mathf.CeilToInt(rawIcons.Count / (rowNum * 1f)) * spNum);
            for (int i = 0; i < rawIcons.Count; i++)
            {
                var icon = rawIcons[i];
                // Clearing booty first matters because GetIcon treats icons with null booty as
                // free slots for later updates.
                icon.booty = null;
                if (rawTreasure.Count > i)
                {
                    var booty = rawTreasure[i];
                    var itemData = new UpdateItem();
                    itemData.itemsn = booty.itemsn;
                    itemData.count = booty.count;
                    icon.booty = booty;
                    icon.ShowData(itemData);
                    icon.ShowIntro(booty.count);
                    icon.SetActive(true);
                }
                else
                {
                    icon.ShowNone();
                    icon.SetActive(false);
                }
            }
            var treasureMax = Proxies.player.vo.treasureNum;
            for (int i = 0; i < myIcons.Count; i++)
            {
                BootyIcon icon = myIcons[i];
                icon.booty = null;
                // sCount records how many of this item the slot held when the panel opened.
                // UpdateTreasure compares against it to decide whether a slot can be undone, so
                // items already owned before this instance can't be returned.
                icon.sCount = 0;
                if (treasure.Count > i)
                {
                    var booty = treasure[i];
                    var itemData = new UpdateItem();
                    itemData.itemsn = booty.itemsn;
                    itemData.count = booty.count;
                    icon.ShowData(itemData);
                    icon.ShowIntro(booty.count);
                    icon.SetCanReturn(false);
                    icon.booty = booty;
                    icon.sCount = booty.count;
                }
                else if (i >= treasureMax)
                {
                    icon.ClearRes();
                    var data = VipData.GetVipByTreasureNum(i + 1 - 3);
                    if (data != null)
                    {
                        icon.ShowIntro(string.Format("VIP{0}", data.level));
                    }
                    else
                    {
                        icon.ShowIntro(null);
                    }
                    icon.locked = true;
                }
                else
                {
                    icon.ShowNone();
                }
            }
        }

        /// <summary>
        /// Callback from the model. Raw entries are always patched, and own slots only when the
        /// reply carries them, since transfer replies pass null.
        /// </summary>
        private void UpdateTreasure(List<Booty> rawTreasure, List<Booty> treasure)
        {
            UpdateTreasure(rawTreasure, rawIcons);
            if (treasure != null)
            {
                UpdateTreasure(treasure, myIcons);
            }
        }

        /// <summary>
        /// Each updated booty is matched to its icon by id, or else placed in the first icon
        /// without booty. A count of 0 empties the icon and frees it for reuse.
        /// </summary>
        private void UpdateTreasure(List<Booty> updateTreasure, List<BootyIcon> iconList)
        {
            foreach (var booty in updateTreasure)
            {
                var icon = GetIcon(booty.id, iconList);
                if (booty.count == 0)
                {
                    icon.ShowNone();
                    icon.booty = null;
                    icon.SetCanReturn(false);
                }
                else
                {
                    var itemData = new UpdateItem();
                    itemData.itemsn = booty.itemsn;
                    itemData.count = booty.count;
                    icon.ShowData(itemData);
                    icon.ShowIntro(booty.count);
                    icon.booty = booty;
                    if (icon.isMy)
                    {
                        // An own slot can be undone only while it holds more than it did when the
                        // panel opened. For example, sCount 2 and a new count of 3 enables undo,
                        // while a count of 2 disables it.
                        icon.SetCanReturn(booty.count > icon.sCount);
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the icon already holding this booty id, then the first empty one. It returns
        /// null when neither exists.
        /// </summary>
        private BootyIcon GetIcon(int bootyid, List<BootyIcon> iconList)
        {
            var icon = iconList.FirstOrDefault(bootyIcon => bootyIcon.booty != null && bootyIcon.booty.id == bootyid);
            if (icon == null)
            {
                icon = iconList.FirstOrDefault(bootyIcon => bootyIcon.booty == null);
            }
            return icon;
        }

        private void ClickIcon(Icon obj)
        {
            ClickBooty(obj as BootyIcon);
        }

        /// <summary>
        /// Icons without shown data are ignored. Own slots send an undo, and dropped items send a
        /// pick after a capacity check.
        /// </summary>
        private void ClickBooty(BootyIcon icon)
        {
            if (icon.data == null)
            {
                return;
            }
            if (icon.isMy)
            {
                if (icon.canReturn)
                {
                    pm.TreasureUndo(icon.booty.id);
                }
            }
            else if (!icon.isMy)
            {
                // Counts filled own slots holding a different item type. A matching item type is
                // assumed to stack, so it doesn't count against capacity.
                int sum = 0;
                for (int i = 0; i < myIcons.Count; i++)
                {
                    var mIcon = myIcons[i];
                    if (mIcon.data != null && icon.booty.itemsn != mIcon.booty.itemsn)
                    {
                        ++sum;
                    }
                }
                // Remaining free capacity. At zero or below, a notice is shown and no request is
                // sent.
                int max = Proxies.player.vo.treasureNum - sum;
                if (max <= 0)
                {
                    Alert.ShowNotice(C.c("宝物舱已满,无法拾取更多战利品"));
                    return;
                }
                pm.TreasureChoose(icon.booty.id);
            }
        }

        private void ClickLootM()
        {
            ClickLoot();
        }

        /// <summary>
        /// Picks as much as fits in one request. Dropped items are taken in descending quality
        /// order, so the best ones claim the remaining free slots first.
        /// </summary>
        private void ClickLoot(bool useAlert = true)
        {
            var rIcons = rawIcons.Where(icon => icon.data != null).ToList();
            if (rIcons.Count == 0)
            {
                return;
            }
            rIcons.Sort((x, y) => y.GetQuality().CompareTo(x.GetQuality()));
            var mIcons = myIcons.Where(icon => icon.data != null).ToList();
            var mMax = mIcons.Count;
            var mMaxTotal = Proxies.player.vo.treasureNum;
            List<int> idList = new List<int>();
            for (int i = 0; i < rIcons.Count; i++)
            {
                var rIcon = rIcons[i];
                var stack = false;
                for (int j = 0; j < mIcons.Count; j++)
                {
                    var mIcon = mIcons[j];
                    // An item whose type already sits in a filled own slot is picked without using
                    // a new slot.
                    if (mIcon.booty != null && mIcon.booty.itemsn == rIcon.booty.itemsn)
                    {
                        idList.Add(rIcon.booty.id);
                        stack = true;
                        break;
                    }
                }
                if (!stack)
                {
                    // mMax starts at the number of filled own slots and counts one new slot per
                    // non-stacking item. Once it reaches treasureNum, further new item types are
                    // skipped, but same-type stacks can still be added.
                    if (mMax < mMaxTotal)
                    {
                        idList.Add(rIcon.booty.id);
                    }
                    ++mMax;
                }
            }
            // Nothing fit, so an optional notice is shown and no request is sent. The default
            // useAlert is true.
            if (idList.Count == 0)
            {
                if (useAlert)
                {
                    Alert.ShowNotice(C.c("宝物舱已满,无法拾取更多战利品"));
                }
                return;
            }
            pm.TreasureChoose(idList);
        }

        /// <summary>
        /// Totals the transfer cost as price_transfer times count over every shown dropped item,
        /// then asks for confirmation with that amount. The request is sent only from OkTransfer.
        /// </summary>
        private void ClickTransfer()
        {
            var rIcons = rawIcons.Where(icon => icon.data != null).ToList();
            if (rIcons.Count == 0)
            {
                return;
            }
            var total = 0;
            for (int i = 0; i < rIcons.Count; i++)
            {
                var icon = rIcons[i];
                var item = icon.data as UpdateItem;
                total += (item.data.price_transfer * item.count);
            }
            MoneyAlert.Show(C.c("将上方所有道具直接传送到仓库"), OkTransfer, null, C.c("传送"), total, 3, C.c("传送"), MonoWapper.LayerDistance.Lv10, true);
        }

        /// <summary>
        /// Recollects the shown dropped items when the confirmation is accepted, so the ids reflect
        /// the grid at that moment rather than when the cost was computed.
        /// </summary>
        private void OkTransfer()
        {
            var rIcons = rawIcons.Where(icon => icon.data != null).ToList();
            var itemIdList = new List<int>(rIcons.Count);
            itemIdList.AddRange(rIcons.Select(icon => icon.booty.id));
            pm.TreasureTransfer(itemIdList);
        }

        /// <summary>
        /// Closing the panel always ends the treasure phase on the server side. The reply then
        /// opens FubenEnd or the newbie dialog.
        /// </summary>
        protected override void OnDead()
        {
            pm.TreasureEnd();
        }

        /// <summary>
        /// If any dropped item is still shown, closing needs confirmation because the unpicked
        /// items are left behind. Otherwise the panel closes at once.
        /// </summary>
        protected override void ClickClose()
        {
            var rIcons = rawIcons.Where(icon => icon.data != null).ToList();
            if (rIcons.Count != 0)
            {
                Alert.Show(C.c("还有未拾取的战利品，确定要丢弃它们吗？"), OkGiven, null, null, null, null, MonoWapper.LayerDistance.Lv10);
            }
            else
            {
                base.ClickClose();
            }
        }

        private void OkGiven()
        {
            base.ClickClose();
        }
    }
}
