using System;
using System.Collections.Generic;
using messages.down;
using UnityEngine;

namespace fightend.ui
{
    /// <summary>
    /// One side's treasure hold on the loot screen, a strip that scrolls sideways. Slots are
    /// cloned from the first one as the hold needs them and kept for later openings. Returnable
    /// treasures are marked as in RobGoodsGroup.
    /// </summary>
    public class RobTreasureGroup
    {
        /// <summary>
        /// Distance between two slots, which also sets the content width.
        /// </summary>
        private const int spNum = 112;

        private List<BootyIcon> iconList = new List<BootyIcon>();
        private bool isMy;
        private int capacity;
        private Action<BootyIcon> click;
        private Dictionary<int, int> startCount = new Dictionary<int, int>();

        private RectTransform contentRect;
        private Transform baseIcon, baseTxt, faceGroup;

        /// <summary>
        /// transformV holds view/content with an iconGroup, a txtGroup and a faceGroup; the first
        /// child of each group is the slot template.
        /// </summary>
        public RobTreasureGroup(Transform transformV, Action<BootyIcon> click, bool isMy)
        {
            this.click = click;
            this.isMy = isMy;

            Transform content = transformV.Find("view/content");
            contentRect = content.GetComponent<RectTransform>();
            baseIcon = content.Find("iconGroup").GetChild(0);
            baseTxt = content.Find("txtGroup").GetChild(0);
            faceGroup = content.Find("faceGroup");

            AddIcon(baseIcon, baseTxt);
        }

        private void AddIcon(Transform iconT, Transform txtT)
        {
            BootyIcon icon = new BootyIcon(iconT, isMy, RobGoodsGroup.ICON_SIZE, RobGoodsGroup.ICON_SIZE, txtT,
                null, faceGroup);
            icon.OnClick = ic => click(ic as BootyIcon);
            iconList.Add(icon);
        }

        /// <summary>
        /// Keeps the opening counts, then shows the treasures. treasureNum is the number of
        /// unlocked slots; empty slots are shown up to it.
        /// </summary>
        public void InitTreasure(List<Booty> treasure, int treasureNum)
        {
            this.capacity = treasureNum;
            RobGoodsGroup.RecordCount(startCount, treasure);
            UpdateTreasure(treasure);
        }

        public void UpdateTreasure(List<Booty> treasure)
        {
            int num = Mathf.Max(capacity, treasure.Count);
            // Slot i sits spNum * i to the right of the template.
            for (int i = iconList.Count; i < num; i++)
            {
                Transform iconT = GameObject.Instantiate(baseIcon, baseIcon.parent);
                Transform txtT = GameObject.Instantiate(baseTxt, baseTxt.parent);
                iconT.localPosition = new Vector3(baseIcon.localPosition.x + spNum * i, baseIcon.localPosition.y, 0);
                txtT.localPosition = new Vector3(baseTxt.localPosition.x + spNum * i, baseTxt.localPosition.y, 0);
                AddIcon(iconT, txtT);
            }

            for (int i = 0; i < iconList.Count; i++)
            {
                BootyIcon icon = iconList[i];
                if (treasure.Count > i)
                {
                    RobGoodsGroup.ShowBooty(icon, treasure[i], startCount, isMy);
                }
                else
                {
                    RobGoodsGroup.HideBooty(icon, i < capacity);
                }
            }

            contentRect.sizeDelta = new Vector2(num * spNum, contentRect.sizeDelta.y);
        }
    }
}
