/*
 * Shows one captain's summary card: display name, quality label, the ship it serves on and its
 * icon, plus a button whose click forwards to the upFunc given at construction.
 */
using System;
using framwork.cc;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace captain.ui
{
    public class CaptainIntroUI : UIItem
    {
        Action upFunc;
        private Icon icon;
        Text nameTxt;
        Text qualityTxt;
        Text shipTxt;
        XButton btn;

        public CaptainIntroUI(Transform transformV, Action upFunc) : base(transformV)
        {
            this.upFunc = upFunc;
            btn = new XButton(Find("btn"), C.c("升星"), ClickHandler, null);
            icon = new Icon(Find("icon"), 150, 150, null, null, null);
            nameTxt = GetChild<Text>("nameTxt");
            qualityTxt = GetChild<Text>("qualityTxt");

            GetChild<Text>("t0").text = C.c("所在舰队:");
            shipTxt = GetChild<Text>("shipTxt");

        }

        public void Show(messages.down.CaptainInfo captain)
        {
            // Capacity-1 captains use their own name; others take the name from the Commando data
            // for their id, styled by the captain's quality.
            if (captain.capacity == 1)
            {
                nameTxt.text = DisStyle.GetQualityName(captain.name, captain.quality);
            }
            else
            {
                protobufdata.Param.Commando com = managers.data.CaptainData.GetCommando(captain.id);
                nameTxt.text = DisStyle.GetQualityName(com.name, captain.quality);
            }
            qualityTxt.text = DisStyle.GetQualityName(string.Format(C.c("{0}船长"), managers.constant.QualityType.GetQualityStr(captain.quality, true)), captain.quality);
            // shipid 0 means unassigned; otherwise the ship's name is shown in that ship's quality
            // style.
            if (captain.shipid == 0)
            {
                shipTxt.text = C.c("无");
            }
            else
            {
                messages.down.ShipDetail ship = managers.Proxies.ship.GetShip(captain.shipid);
                shipTxt.text = DisStyle.GetQualityName(ship.data.name, ship.data.quality);
            }

            icon.ShowData(captain);
            // The button shows only below quality 5: quality 4 shows it, quality 5 hides it.
            btn.SetActive(captain.quality < 5);

        }
        void ClickHandler()
        {
            upFunc();
        }
    }
}
