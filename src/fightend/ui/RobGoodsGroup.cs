using System;
using System.Collections.Generic;
using managers.data;
using messages.down;
using UnityEngine;

namespace fightend.ui
{
    /// <summary>
    /// One side's goods hold on the loot screen: one slot per ship, in the order of the prefab's
    /// children. On your own side, goods above what the hold had when the screen opened were
    /// taken from the other side, and are marked as returnable.
    /// </summary>
    public class RobGoodsGroup
    {
        /// <summary>
        /// Icon size used for the loot slots.
        /// </summary>
        internal const int ICON_SIZE = 100;

        private List<BootyIcon> iconList;
        private bool isMy;
        private int capacity;
        /// <summary>
        /// Count of each booty id when the screen opened.
        /// </summary>
        private Dictionary<int, int> startCount = new Dictionary<int, int>();

        /// <summary>
        /// The children of iconGroup, txtGroup and lessGroup are paired by index; lessGroup may be
        /// null, and then each icon uses its own "less" child.
        /// </summary>
        public RobGoodsGroup(Transform iconGroup, Transform txtGroup, Transform lessGroup, Transform faceGroup,
            Action<BootyIcon> click, bool isMy)
        {
            this.isMy = isMy;
            int count = iconGroup.childCount;
            iconList = new List<BootyIcon>(count);
            for (int i = 0; i < count; i++)
            {
                BootyIcon icon = new BootyIcon(iconGroup.GetChild(i), isMy, ICON_SIZE, ICON_SIZE, txtGroup.GetChild(i),
                    lessGroup != null ? lessGroup.GetChild(i) : null, faceGroup);
                icon.OnClick = ic => click(ic as BootyIcon);
                iconList.Add(icon);
            }
        }

        /// <summary>
        /// Keeps the opening counts, then shows the goods. capacity is the number of slots the
        /// hold has; empty slots are shown up to it and the rest are hidden.
        /// </summary>
        public void InitGoods(List<Booty> goods, int capacity)
        {
            this.capacity = capacity;
            RecordCount(startCount, goods);
            UpdateGoods(goods);
        }

        public void UpdateGoods(List<Booty> goods)
        {
            for (int i = 0; i < iconList.Count; i++)
            {
                BootyIcon icon = iconList[i];
                if (goods.Count > i)
                {
                    ShowBooty(icon, goods[i], startCount, isMy);
                }
                else
                {
                    HideBooty(icon, i < capacity);
                }
            }
        }

        internal static void RecordCount(Dictionary<int, int> counts, List<Booty> list)
        {
            counts.Clear();
            foreach (Booty booty in list)
            {
                counts[booty.id] = booty.count;
            }
        }

        /// <summary>
        /// Goods show their goods art, treasures (goodsid 0) their item art, both with the count.
        /// </summary>
        internal static void ShowBooty(BootyIcon icon, Booty booty, Dictionary<int, int> startCount, bool isMy)
        {
            icon.booty = booty;
            int sCount;
            startCount.TryGetValue(booty.id, out sCount);
            icon.sCount = sCount;

            if (booty.goodsid != 0)
            {
                icon.ShowData(GoodsData.GetGoodsById(booty.goodsid));
            }
            else
            {
                UpdateItem item = new UpdateItem();
                item.itemsn = booty.itemsn;
                icon.ShowData(item);
            }
            icon.ShowIntro(booty.count);
            icon.SetActive(true);
            icon.SetCanReturn(isMy && booty.count > sCount);
        }

        internal static void HideBooty(BootyIcon icon, bool showEmpty)
        {
            icon.booty = null;
            icon.sCount = 0;
            icon.ShowNone();
            icon.SetActive(showEmpty);
        }
    }
}
