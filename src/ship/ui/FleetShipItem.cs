/*
 * One battle queue slot that shows a ship's icon, name and power and, when clicked, hands itself
 * to the callback that removes that ship from the queue. SetActive toggles the name, power and
 * power-background objects along with the slot. Close clears currShip, so the click handler
 * ignores an empty slot.
 */
using System;
using factory.ui;
using framwork.cc;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace ship.ui
{
    public class FleetShipItem : UIItem
    {
        private Icon icon;
        private Action<FleetShipItem> unEquipFunc;
        private Text nameTxt;
        private Text powerTxt;
        public ShipDetail currShip;
        private Transform powerBg;

        public FleetShipItem(Transform transformV, Transform faceGroup, Transform nameTxtT, Transform powerTxtT, Action<FleetShipItem> unEquipShip)
            : base(transformV)
        {
            unEquipFunc = unEquipShip;
            icon = new Icon(Find("icon"), 150, 150, null, faceGroup);
            powerBg = Find("powerBg");
            nameTxt = nameTxtT.GetComponent<Text>();
            powerTxt = powerTxtT.GetComponent<Text>();
            UseClick();
        }

        /// <summary>
        /// Clicks reach this handler because UseClick is called in the constructor; an empty slot
        /// is ignored.
        /// </summary>
        protected override void OnClickHandler()
        {
            if (currShip != null)
            {
                unEquipFunc(this);
            }
        }


        /// <summary>
        /// Sets currShip before drawing so that a later click can pass the shown ship to the
        /// unequip callback.
        /// </summary>
        public void ShowData(ShipDetail ship)
        {
            currShip = ship;
            icon.ShowData(currShip.data);
            SetActive(true);
            nameTxt.text = DisStyle.GetQualityName(currShip.data.name, currShip.data.quality);
            powerTxt.text = string.Format(C.c("战:{0}"), ship.power2);
        }

        public void Close()
        {
            currShip = null;
            SetActive(false);
            icon.ShowNone();
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);
            powerTxt.gameObject.SetActive(bl);
            powerBg.gameObject.SetActive(bl);
        }
    }
}
