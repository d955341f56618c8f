/*
 * Lists the items a timed activity may drop, one row per award entry with a name and a set of
 * reward icons. Each row is built from the first child of the background, icon and text groups.
 * Extra rows are cloned from these templates and shifted by spY per index. Rows only grow, and
 * those beyond the current list are hidden. The panel takes no input; ShowAct only fills and sizes
 * it.
 */
using framework.gui;
using framework.utils;
using framwork.cc;
using System;
using System.Collections.Generic;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;
using C = framwork.cc.C;

namespace act.ui
{
    public class ActMagicFindUI : UIItem
    {
        Transform baseBg;
        Transform baseIconT;
        Transform faceGroup;
        Transform frontGroup;
        List<ActMagicFindUIItem> itemList;
        Transform baseTxtT;
        public int offsetH = 0;
        /// <summary>
        /// Row step; row i sits 140*i below the template.
        /// </summary>
        const int spY = -140;
        public ActMagicFindUI(Transform transformV) : base(transformV)
        {
            this.baseBg = Find("bgGroup").GetChild(0);
            this.baseIconT = Find("iconGroup").GetChild(0);
            this.baseTxtT = Find("txtGroup").GetChild(0);
            faceGroup = Find("faceGroup");
            frontGroup = Find("frontGroup");
            GetChild<Text>("titleTxt").text = C.c("活动期间，有几率掉落以下道具");
            ActMagicFindUIItem item0 = new ActMagicFindUIItem(baseBg, baseIconT, baseTxtT, faceGroup, frontGroup);
            this.itemList = new List<ActMagicFindUIItem>();
            this.itemList.Add(item0);
        }

        public void ShowAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedYuanyangLostWatch data)
        {
            // Adds only the rows the new list lacks and reuses earlier ones.
            for (int i = itemList.Count; i < data.awardlist.Count; i++)
            {
                var plusBg = UnityEngine.Object.Instantiate(baseBg, baseBg.parent);

                var plusTxt = UnityEngine.Object.Instantiate(baseTxtT, baseTxtT.parent);
                var plusIcon = UnityEngine.Object.Instantiate(baseIconT, baseIconT.parent);

                plusBg.localPosition = utils.UnityUtils.Offset(baseBg.localPosition, y: spY * i);
                plusTxt.localPosition = utils.UnityUtils.Offset(baseTxtT.localPosition, y: spY * i);
                plusIcon.localPosition = utils.UnityUtils.Offset(baseIconT.localPosition, y: spY * i);

                ActMagicFindUIItem plusItem = new ActMagicFindUIItem(plusBg, plusIcon, plusTxt, this.faceGroup, this.frontGroup);
                this.itemList.Add(plusItem);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                ActMagicFindUIItem item = itemList[i];
                if (data.awardlist.Count > i)
                {
                    item.SetActive(true);
                    item.Show(data.awardlist[i]);
                }
                else
                {
                    item.SetActive(false);
                }
            }

            // Example: 4 entries give 2*140+100 = 380; 2 entries give 100.
            this.offsetH = -(data.awardlist.Count - 2) * spY + 100;
            this.SetActive(true);
        }
    }

    /// <summary>
    /// Plain holder for one row's transforms, not a UIItem, so its SetActive toggles the three
    /// transforms directly.
    /// </summary>
    internal class ActMagicFindUIItem
    {
        List<Icon> iconList;
        Transform bg;
        Text txt;
        Transform iconT;
        public ActMagicFindUIItem(Transform bg, Transform iconT, Transform txtT, Transform faceGroup, Transform frontGroup)
        {
            this.iconList = new List<Icon>();
            // One Icon per child of the icon transform; that child count is how many rewards a row
            // can show.
            for (int i = 0; i < iconT.childCount; i++)
            {
                Icon icon = new Icon(iconT.GetChild(i), 100, 100, null, faceGroup, frontGroup);
                this.iconList.Add(icon);
            }
            this.bg = bg;
            this.iconT = iconT;
            this.txt = txtT.GetComponent<Text>();
        }

        public void SetActive(bool bl)
        {
            this.bg.gameObject.SetActive(bl);
            this.txt.gameObject.SetActive(bl);
            this.iconT.gameObject.SetActive(bl);
        }

        public void Show(messages.down.TimedYuanyangLostWatch.AwardInfo info)
        {
            // Row label is the name of the lost type looked up by info.id.
            this.txt.text = managers.data.YuanyangData.GetLostType(info.id).name;
            AwardIconVo vo = new AwardIconVo();
            vo.iconList = iconList;
            // The award items are converted and handed to DisStyle.ShowAwardIcons together with
            // this row's icons.
            vo.items = ProtobufUtils.GetItems(info.item);
            DisStyle.ShowAwardIcons(vo);


        }
    }
}
