/*
 * Wraps one card in a ship level-up selection: an icon, a count picker (PageUI) and a background
 * that are always shown or hidden together. Refresh binds an UpdateItem and lets the picker range
 * from 0 up to the item's count. Num, Exp and ExpCaptain read the picked count and scale the
 * item's per-card ship or captain experience by it. The handler given to the picker forwards to
 * the owner's selectCard callback.
 */
using System;
using framework.utils;
using messages.down;
using protobufdata;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace ship.ui
{
    /// <summary>
    /// 卡片
    /// </summary>
    public class ShipLvUpCardItem : UIItem
    {
        private Action selectCard;

        public UpdateItem card;
        private PageUI page;
        private Icon icon;
        private Transform baseBg;

        public ShipLvUpCardItem(
            Transform transformV,
            Transform iconT,
            Transform baseBg,
            Transform pageT,
            Transform faceGroup,
            Action selectCard)
            : base(transformV)
        {
            this.selectCard = selectCard;
            icon = new Icon(iconT, 100, 100, Find("numTxt"), faceGroup);
            page = new PageUI(pageT, null, null, fastHandler, Find("txt"));
            this.baseBg = baseBg;
        }

        public int Num
        {
            get { return page.pagenum; }
        }

        public int Exp
        {
            // Reads card.data, so Refresh must have run first; for example, 3 picked cards with
            // ship_exp 50 give 150.
            get { return page.pagenum*card.data.ship_exp; }
        }

        public int ExpCaptain
        {
            get { return page.pagenum*card.data.captain_exp; }
        }

        private void fastHandler()
        {
            selectCard();
        }

        public void Refresh(UpdateItem newItem)
        {
            card = newItem;
            icon.ShowData(card);
            // Starts the picked count at 0, with card.count as the upper bound, so a freshly shown
            // card adds no experience until the player raises it.
            page.UpdatePage(0, card.count);
            SetActive(true);
        }


        public void Close()
        {
            // Resetting the count makes Num, Exp and ExpCaptain read 0 while the card is closed.
            page.pagenum = 0;

            SetActive(false);
        }

        /// <summary>
        /// baseBg, the icon and the picker are passed in separately from this item's own transform,
        /// so each has to be toggled here along with it.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            baseBg.gameObject.SetActive(bl);
            icon.SetActive(bl);
            page.SetActive(bl);
        }
    }
}
