/*
 * Lists the player's arm-value cards for a city and lets one be used by clicking its row; the
 * panel works in either build or destroy mode. Show opens the panel with a model and a mode.
 * InitFace wraps the prefab's first row as a template. Refresh runs when the panel goes live and
 * again whenever the warehouse items change. It filters and sorts the cards, clones the template
 * until there are enough rows, fills the rows and resizes the scroll content. A click passes the
 * card's stock id to the model.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using framwork.cc;
using framework.gui;
using governor.ui;
using managers;
using messages;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using utils;

using com.jallevia.events;
using governor.model;
using messages.down;

namespace governor
{
    public class GovernorWuzhuang : Panel
    {
        /// <summary>
        /// Vertical step between rows: row i sits at the template position plus spY * i, so rows go
        /// downward. It must stay consistent with the 120 used for the content height in Refresh.
        /// </summary>
        const int spY = -120;
        Transform baseTxtT;
        Transform baseBg;
        Transform baseIconT;
        Transform baseBtnT;
        
        Text wzTxt;

        /// <summary>
        /// Chooses both the title and the sign of card values listed: positive in build mode,
        /// negative otherwise.
        /// </summary>
        bool isBuild;
        
        Transform faceGroup;
        List<GovernorWuzhuangItem> itemList;
        GovernorModel pm;

        RectTransform content;
        public GovernorWuzhuang() { }
        /// <summary>
        /// Refresh reads isBuild and pm, so both must be assigned before the panel's OnLive runs.
        /// </summary>
        public static void Show(GovernorModel pm,bool isBuild)
        {
            var p = Panel.InitPanel<GovernorWuzhuang>("carib/governorWuzhuang", MonoWapper.LayerDistance.Lv2);
            p.isBuild = isBuild;
            p.pm = pm;
        }
        protected override void InitFace()
        {
            wzTxt = GetChild<Text>("wzTxt");
            content = GetChild<RectTransform>("content/view/content");
            baseTxtT = content.Find("txtListG").GetChild(0);
            baseBg = content.Find("bgG").GetChild(0);
            baseIconT = content.Find("iconG").GetChild(0);
            baseBtnT = content.Find("btnG").GetChild(0);
            faceGroup = content.Find("faceGroup");
            // The template row reuses the base transforms themselves, so it is row 0 and every
            // clone is placed relative to it.
            GovernorWuzhuangItem temp = new GovernorWuzhuangItem(baseTxtT, baseBg, baseIconT, baseBtnT, faceGroup, ClickItem);
            itemList = new List<GovernorWuzhuangItem>() { temp };
        }
        protected override void OnLive()
        {
            SetTitle(isBuild ? C.c("建设城市") : C.c("破坏城市"));
            // Registered here and removed in OnDead with the same handler, so a closed panel stops
            // refreshing.
            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
            Refresh();
            SetVisible(true);
        }
        protected override void OnDead()
        {
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
        }
        private void ItemChanged(com.jallevia.events.Event e)
        {
            Refresh();
        }
        private void Refresh()
        {
            wzTxt.text = pm.data.armVal.ToString();
            List<UpdateItem> items = Proxies.item.GetItemByType(managers.constant.ItemType.typeWuzhuangCard, false);
            List<UpdateItem> srcItems = new List<UpdateItem>();
            foreach (UpdateItem item in items)
            {
                if (isBuild)
                {
                    // Zero-valued cards match neither mode and are never listed.
                    if (item.data.value > 0)
                        srcItems.Add(item);
                }
                else
                {
                    if (item.data.value < 0)
                        srcItems.Add(item);
                }
            }
            if (isBuild)
            {
                // Build mode sorts ascending: values 5, 1, 3 show as 1, 3, 5.
                srcItems.Sort((x, y) => { return x.data.value.CompareTo(y.data.value); });
            }
            else
            {
                // Destroy mode sorts descending, so values nearest zero come first: -5, -1, -3
                // show as -1, -3, -5. Equal values may swap places, since List.Sort is not stable.
                srcItems.Sort((x, y) => { return y.data.value.CompareTo(x.data.value); });
            }
            int srcCount = srcItems.Count;
            // Rows are only ever added, never destroyed. A later refresh with fewer cards reuses
            // the existing rows and hides the extras.
            for (int i = itemList.Count; i < srcCount; i++)
            {
                Transform tts = MonoBehaviour.Instantiate<Transform>(baseTxtT, baseTxtT.parent);
                Transform gbg = MonoBehaviour.Instantiate<Transform>(baseBg, baseBg.parent);
                Transform gg = MonoBehaviour.Instantiate<Transform>(baseIconT, baseIconT.parent);
                Transform tbtn = MonoBehaviour.Instantiate<Transform>(baseBtnT, baseBtnT.parent);
                // With three cards the clones land 120 and 240 units below the template, at
                // offsets -120 and -240.
                tts.localPosition = baseTxtT.localPosition.Offset(0, spY * i);
                gbg.localPosition = baseBg.localPosition.Offset(0, spY * i);
                gg.localPosition = baseIconT.localPosition.Offset(0, spY * i);
                tbtn.localPosition = baseBtnT.localPosition.Offset(0, spY * i);
                GovernorWuzhuangItem temp = new GovernorWuzhuangItem(tts, gbg, gg, tbtn, faceGroup, ClickItem);
                itemList.Add(temp);
            }

            // Walks every row, not only the needed ones, so rows left over from an earlier, longer
            // list are hidden.
            for (int i = 0; i < itemList.Count; i++)
            {
                GovernorWuzhuangItem guiIt = itemList[i];
                if (srcItems.Count > i)
                    guiIt.Show(srcItems[i]);
                else
                    guiIt.SetActive(false);
            }
            // Height is 120 per card, for example 360 for three. With no cards it is zero,
            // although the template row still exists but is hidden.
            content.sizeDelta = new Vector2(content.sizeDelta.x, 120 * srcCount);
        }
        private void ClickItem(GovernorWuzhuangItem item)
        {
            // The card is only sent to the model. Any refresh depends on the item-changed event.
            pm.UseArmValCard(item.item.stockId);
        }
    }
}
