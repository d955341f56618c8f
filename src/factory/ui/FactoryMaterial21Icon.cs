/*
 * One material slot in the ship 21/29 build view, holding either an item requirement or a slot
 * where the player picks a ship. ShowShip binds the slot to a required grade and to a shared list
 * of sibling slots. Clicking the slot opens FactorySelectShip with the ships already chosen across
 * the slots, and SelectShip stores the pick. ShowMaterial instead reads the owned count of an item
 * and works out how much is still missing.
 */
namespace factory.ui
{
    using framework.gui;
    using framework.utils;
    using framwork.cc;
    using managers;
    using messages.down;
    using static protobufdata.Param;
    using System.Collections.Generic;
    using uihandler;
    using UnityEngine;
    using UnityEngine.UI;

    public class FactoryMaterial21Icon : UIItem
    {
        private Icon icon;
        private Text nameTxt;
        private ItemCount itemCount;
        public UpdateItem item;
        public int costNum;
        public int curr;
        public int max;
        private Ship ship;
        public ShipDetail shipDetail;
        private Text txt;
        /// <summary>
        /// Sibling slots that share this list; it is used to collect picks and to release a pick
        /// held elsewhere.
        /// </summary>
        private List<FactoryMaterial21Icon> shipList;

        public FactoryMaterial21Icon(Transform iconT, Transform txtT, Transform nameTxtT, Transform faceGroup) : base(iconT)
        {
            this.icon = new Icon(iconT, 150, 150, null, faceGroup, null);
            this.nameTxt = nameTxtT.GetComponent<Text>();
            this.txt = txtT.GetComponent<Text>();
            this.icon.OnClick = ClickIcon;
        }

        private void ClickIcon(Icon icon)
        {
            if (this.ship != null)
            {
                // Gathers the picks from all slots, including this one, and passes them to the
                // selector.
                List<ShipDetail> tmpShipList = new List<ShipDetail>();
                foreach (var element in this.shipList)
                {
                    if (element.shipDetail != null)
                    {
                        tmpShipList.Add(element.shipDetail);
                    }
                }

                // Asks for ships one grade below this slot's ship.
                FactorySelectShip.Show(SelectShip, this.ship.grade - 1, tmpShipList);
            }
        }

        private void SelectShip(ShipDetail ship)
        {
            this.shipDetail = ship;
            foreach (var i in this.shipList)
            {
                // If another slot already holds the same ship, that slot is reset, so one ship is
                // never used twice.
                if (i != this && i.shipDetail == this.shipDetail)
                {
                    i.Reset();
                }
            }
            this.icon.ShowData(ship.data);
            this.nameTxt.text = DisStyle.GetQualityName(ship.data.name, ship.data.quality);
            this.txt.text = string.Empty;
        }

        public void ShowShip(Ship ship, List<FactoryMaterial21Icon> shipList)
        {
            this.shipList = shipList;
            this.ship = ship;
            // ship must be set before Reset, which reads its grade for the label.
            this.Reset();
        }

        public void Reset()
        {
            this.icon.ClearRes();
            this.txt.text = C.c("点击选船");
            this.shipDetail = null;
            this.nameTxt.text = string.Format(C.c("{0}阶船"), this.ship.grade-1);
        }
        public void ShowMaterial(ItemCount itemCount)
        {
            this.itemCount = itemCount;
            UpdateItem u = new UpdateItem();
            u.itemsn = itemCount.itemsn;
            this.icon.ShowData(u);
            this.SetActive(true);
            this.nameTxt.text = DisStyle.GetQualityName(u.data.name, u.data.quality);
            this.item = Proxies.item.GetItemBySn(itemCount.itemsn);
            if (this.item != null)
            {
                this.curr = this.item.count;
            }
            else
            {
                this.curr = 0;
            }
            this.max = itemCount.count;
            this.txt.text = Style.SetColor(curr + "/" + this.max, (curr >= this.max) ? "#00FF00" : "#FF0000");
            // The missing amount, which is negative when more is owned than needed; for example, 7
            // owned of 5 needed gives -2.
            this.costNum = this.max - this.curr;
        }
    }
}
