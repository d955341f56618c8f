/*
 * One row of the shipyard list, showing the ship's quality-styled name, its level, its power and
 * its main captain's name. The row also has a button that passes the row to the callback given by
 * FleetQueue.
 */
using System;
using framework.utils;
using framwork.cc;
using managers;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace ship.ui
{
    public class FleetYardShipItem : UIItem
    {
        private Action<FleetYardShipItem> clickFunc;
        public ShipDetail currShip;
        private Text txt0;
        private Text txt1;
        private Text txt2;
        private Text txt3;
        private XButton btn;
        public FleetYardShipItem(Transform transformV, Transform btnT, Action<FleetYardShipItem> clickAction)
            : base(transformV)
        {
            clickFunc = clickAction;
            btn = new XButton(btnT, C.c("出战"), ClickBtn, Find("btnTxt"));
            txt0 = GetChild<Text>("txt0");
            txt1 = GetChild<Text>("txt1");
            txt2 = GetChild<Text>("txt2");
            txt3 = GetChild<Text>("txt3");
        }

        private void ClickBtn()
        {
            clickFunc(this);
        }

        /// <summary>
        /// currShip is kept so the click callback can read the chosen ship's id.
        /// </summary>
        public void Show(ShipDetail ship)
        {
            currShip = ship;
            txt0.text = DisStyle.GetQualityName(currShip.data.name, currShip.data.quality);
            txt1.text = currShip.level.ToString();
            txt2.text = currShip.power2.ToString();

            // A captain id of 0 means no captain, which leaves the captain column blank.
            if (currShip.captain != 0)
            {
                var captain = Proxies.captain.GetCaptain(currShip.captain);
                txt3.text = ProtobufUtils.GetName(captain, true);
            }
            else
            {
                txt3.text = string.Empty;
            }
        }

        /// <summary>
        /// The button comes from a separate transform passed in, so it is toggled with the row
        /// explicitly.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            btn.SetActive(bl);
        }
    }
}
