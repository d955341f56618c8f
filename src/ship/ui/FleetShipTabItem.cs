/*
 * A tab button for one ship that shows its face, its name and a marker when the ship is in the
 * battle queue. Selecting the tab reports it to selectHandler with false.
 */
using System;
using factory.ui;
using framework.gui;
using managers;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace ship.ui
{
    public class FleetShipTabItem : TabBtn
    {
        private Action<FleetShipTabItem, bool> selectHandler;
        public ShipDetail ship;
        private ShipFace face;
        private bool isMaster;
        private Transform masterT;
        public FleetShipTabItem(Transform transformV, Transform txtT, Transform warT, Transform imageT, Action<FleetShipTabItem, bool> selectAct)
            : base(transformV, txtT)
        {
            selectHandler = selectAct;
            // face is created only when an image transform is given, yet ShowData and SetActive
            // use it, so such tabs need an image.
            if (imageT != null)
            {
                face = new ShipFace(imageT.GetComponent<Image>());
            }
            masterT = warT;
        }

        protected sealed override void SelectHandler()
        {
            selectHandler(this, false);
        }

        public void ShowData(ShipDetail currShip)
        {
            ship = currShip;
            isMaster = Proxies.ship.IsMaster(currShip.shipid);
            face.Show(currShip.id);
            // SetActive(true) shows the marker, so it must run before the line that sets the
            // marker to the ship's master state.
            SetActive(true);
            ShowText(currShip.data.name);
            masterT.gameObject.SetActive(isMaster);
        }

        public void ShowText(string str)
        {
            txt.text = str;
        }

        public void Close()
        {
            SetActive(false);
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            masterT.gameObject.SetActive(bl);
            face.image.gameObject.SetActive(bl);
        }
    }
}
