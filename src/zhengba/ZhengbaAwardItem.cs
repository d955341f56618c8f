/*
 * Binds one reward row built from separate background, text, icon and optional number objects. The
 * constructor pairs each icon child with the text child at the same index. Show fills the row from
 * a group-stage tier and adds a rank label, while Show0 fills it from a final-stage entry without
 * one. Both convert config item entries to UpdateItem and pass them, with the currency fields, to
 * DisStyle.ShowAwardIcons.
 */
namespace zhengba
{
    using framework.utils;
    using framwork.cc;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.UI;
    using uihandler;

    public class ZhengbaAwardItem : UIItem
    {
        private List<Icon> iconList;
        private Text txt;
        private Text number;
        private Transform iconG;
        private Transform bg;

        public ZhengbaAwardItem(Transform baseBg, Transform baseTxtG, Transform baseIconG, Transform baseNumberG, Transform faceGroup)
            : base(baseBg)
        {
            bg = baseBg;
            iconG = baseIconG;
            txt = baseTxtG.GetComponent<Text>();
            // The number object is optional; ZhengbaAwardTop8 passes null.
            if (baseNumberG != null)
            {
                number = baseNumberG.GetComponent<Text>();
            }
            iconList = new List<Icon>(iconG.childCount);
            for (int i = 0; i < iconG.childCount; i++)
            {
                // Pairs icon i with text child i, so the text group needs at least as many
                // children as the icon group.
                Icon icon = new Icon(iconG.GetChild(i), 100, 100, baseTxtG.GetChild(i), faceGroup);
                iconList.Add(icon);
            }
        }

        /// <summary>
        /// Toggles the icon group, the background and, if present, the number; it does not call the
        /// base implementation.
        /// </summary>
        public override void SetActive(bool bl)
        {
            iconG.gameObject.SetActive(bl);
            bg.gameObject.SetActive(bl);
            if (number != null)
            {
                number.gameObject.SetActive(bl);
            }
        }

        internal void Show(protobufdata.Param.ZhengbaGroup zhengbaGroup)
        {
            SetActive(true);

            // Converts each config item entry into an UpdateItem with the same itemsn and count,
            // the form ShowAwardIcons takes.
            List<messages.down.UpdateItem> itemList = new List<messages.down.UpdateItem>(zhengbaGroup.item.Count);
            foreach (var _itemCount in zhengbaGroup.item)
            {
                messages.down.UpdateItem item = new messages.down.UpdateItem();
                item.itemsn = _itemCount.itemsn;
                item.count = _itemCount.count;
                itemList.Add(item);
            }

            string rank;

            // rank holds the tier's first and last place: [1,1] reads "1" and [4,8] reads "4-8";
            // it needs at least two entries.
            if (zhengbaGroup.rank[0] == zhengbaGroup.rank[1])
            {
                rank =  zhengbaGroup.rank[0].ToString();
            }
            else
            {
                rank = zhengbaGroup.rank[0] + "-" + zhengbaGroup.rank[1];
            }
            // number is written without a null check, so Show needs a row built with a number
            // object.
            this.number.text = string.Format(C.c("第{0}名"), rank);

            DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo()
            {
                iconList = iconList,
                items = itemList,
                feiqian = zhengbaGroup.feiqian,
                pearl = zhengbaGroup.pearl,
                money = zhengbaGroup.money,
                glory = zhengbaGroup.glory,
            });
        }

        /// <summary>
        /// Same as Show for a final-stage entry but with no rank label, so it works on rows without
        /// a number object.
        /// </summary>
        internal void Show0(protobufdata.Param.ZhengbaFinal zhengbaFinal)
        {
            SetActive(true);

            List<messages.down.UpdateItem> itemList = new List<messages.down.UpdateItem>(zhengbaFinal.item.Count);
            foreach (var _itemCount in zhengbaFinal.item)
            {
                messages.down.UpdateItem item = new messages.down.UpdateItem();
                item.itemsn = _itemCount.itemsn;
                item.count = _itemCount.count;
                itemList.Add(item);
            }

            DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo()
            {
                iconList = iconList,
                items = itemList,
                feiqian = zhengbaFinal.feiqian,
                pearl = zhengbaFinal.pearl,
                money = zhengbaFinal.money,
                glory = zhengbaFinal.glory,
            });
        }

    }
}
