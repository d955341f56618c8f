/*
 * Lays out shop goods in a two-column grid inside a scrolling content rect, cloning template
 * children for each cell beyond the first. The constructor wraps the existing template transforms
 * as the first MallGoodsItem. Show grows the item list to fit the goods, places each clone by
 * column and row offsets from the templates, shows or closes every item, and resizes the content
 * height. Selecting an item moves a shine marker onto its background and passes the item to the
 * callback given at construction. Items are only ever added, so a shorter list hides the extra
 * cells.
 */
using System;
using System.Collections.Generic;
using framwork.cc;
using managers.data;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace mall.ui
{
    public class MallContent : uihandler.UIItem
    {
        private Action<MallGoodsItem> selectFunc;

        private List<MallGoodsItem> itemList;
        private Transform shineIcon;
        private Transform bgGroup;

        private Transform bgBase;
        private Transform iconG;
        private Transform iconBase;
        private Transform moneyG;
        private Transform moneyBase;
        private Transform offIconBase;
        private Transform txtG;
        private Transform txtListBase;
        private Transform faceGroup;
        private RectTransform contentRect;
        public Transform localRoot;
        private bool isBig;
        private int iconSize;
        private Transform frontGroup;

        public MallContent(Transform transformV, Action<MallGoodsItem> selectFunc, bool isBig = false)
            : base(transformV)
        {
            this.isBig = isBig;
            // Icon size is 150 for the big layout and 100 otherwise, and is handed to every item's
            // icon.
            iconSize = isBig ? 150 : 100;
            this.selectFunc = selectFunc;
            contentRect = transform.GetComponent<RectTransform>();

            shineIcon = Find("shineIcon");
            itemList = new List<MallGoodsItem>();

            bgGroup = Find("bgGroup");
            // The first child of each group is both the template for clones and the first cell's
            // own visuals.
            bgBase = bgGroup.GetChild(0);
            iconG = Find("iconG");
            iconBase = iconG.GetChild(0);
            faceGroup = Find("faceGroup");
            frontGroup = Find("frontGroup");

            moneyG = Find("moneyG");
            moneyBase = moneyG.Find("money");
            offIconBase = moneyG.Find("officon");
            txtG = Find("txtG");
            txtListBase = txtG.GetChild(0);

            // Index 0 reuses the template transforms directly, so Show never clones a cell for it.
            MallGoodsItem item = new MallGoodsItem(iconSize, bgBase, iconBase, faceGroup, frontGroup, moneyBase, offIconBase, txtListBase, SelectGoods);
            itemList.Add(item);
        }


        /// <summary>
        /// Horizontal distance between the left and right columns.
        /// </summary>
        private const float spNumX = 426;

        private const float spNumYLite = 153.5f;

        private const float spNumYBig = 328;

        /// <summary>
        /// Row pitch, used both to place clones and to size the content height.
        /// </summary>
        public float spNumY
        {
            get
            {
                if (isBig)
                {
                    return spNumYBig;
                }
                return spNumYLite;
            }
        }

        private void SelectGoods(MallGoodsItem item)
        {
            // Show hides the shine, and it reappears only once a cell is selected.
            shineIcon.gameObject.SetActive(true);
            shineIcon.position = UnityUtils.Clone(item.bg.position);
            selectFunc.Invoke(item);
        }

        public void Show(List<ShopGoods> tabGoodsList)
        {
            var count = tabGoodsList.Count;
            shineIcon.gameObject.SetActive(false);

            // Starts at the current item count, so only missing cells are created; with 1 item and
            // 5 goods it creates indices 1 to 4.
            for (int i = itemList.Count; i < count; i++)
            {
                // Example: i = 3 gives ox = 426 (right column) and oy = floor(1.5) = 1 row, which
                // is 153.5 in the lite layout.
                var ox = i % 2 * spNumX;
                var oy = Mathf.FloorToInt(i / 2f) * spNumY;
                // Clones are parented to the same group as their template, and their local
                // positions are overwritten just below.
                Transform newBase = UnityEngine.Object.Instantiate(bgBase, bgGroup, true);
                Transform newIcon = UnityEngine.Object.Instantiate(iconBase, iconG, true);
                Transform newMoney = UnityEngine.Object.Instantiate(moneyBase, moneyG, true);
                Transform newOff = UnityEngine.Object.Instantiate(offIconBase, moneyG, true);
                Transform newList = UnityEngine.Object.Instantiate(txtListBase, txtG, true);
                // The row offset is subtracted, so rows go downward from the template.
                newBase.transform.localPosition = new Vector3(bgBase.transform.localPosition.x + ox,
                    bgBase.transform.localPosition.y - oy, 0);

                newIcon.transform.localPosition = new Vector3(iconBase.transform.localPosition.x + ox,
                    iconBase.transform.localPosition.y - oy, 0);

                newMoney.transform.localPosition = new Vector3(moneyBase.transform.localPosition.x + ox,
                    moneyBase.transform.localPosition.y - oy, 0);

                newOff.transform.localPosition = new Vector3(offIconBase.transform.localPosition.x + ox,
                    offIconBase.transform.localPosition.y - oy, 0);

                newList.transform.localPosition = new Vector3(txtListBase.transform.localPosition.x + ox,
                    txtListBase.transform.localPosition.y - oy, 0);

                var item = new MallGoodsItem(iconSize, newBase, newIcon, faceGroup, frontGroup, newMoney,
                    newOff, newList, SelectGoods);
                itemList.Add(item);

                item.Show(tabGoodsList[i]);
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                var item = itemList[i];
                // Cells beyond the goods count are closed rather than destroyed and can be reused
                // by a later, longer list.
                if (tabGoodsList.Count > i)
                {
                    item.Show(tabGoodsList[i]);
                }
                else
                {
                    item.Close();
                }
            }

            //重新设置content大小
            var cy = Mathf.CeilToInt(count / 2f) * spNumY;
            // Example: 5 goods in the lite layout gives ceil(2.5) = 3 rows, so the height is
            // 460.5. Zero goods gives a height of 0, and the width is kept.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, cy);
        }
    }
}
