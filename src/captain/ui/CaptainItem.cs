/*
 * Drives one row of the captain list. The row's parts live in separate sibling groups, so
 * SetActive toggles each of them, not just the background root. Show fills a plain row; ShowSign
 * and ShowSignOff fill a combo-view row with the sign marker on or off and the war marker
 * following the captain's ship; ShowGhostCaptain fills a combo member the player does not own. A
 * click reports the row to the handler given at construction.
 */
using UnityEngine;
using managers;
using messages.down;
using uihandler;
using Param = protobufdata.Param;
using UnityEngine.UI;
using System;
using framework.utils;

namespace captain.ui
{
    public class CaptainItem : UIItem
    {
        Image bg;

        Icon icon;
        private Text nameTxt;
        private Text zhanTxt;

        Transform war;
        Transform sign;

        /// <summary>
        /// Null for closed rows and ghost rows, so select handlers reading it must allow for null.
        /// </summary>
        public CaptainInfo captain;
        /// <summary>
        /// Set by ShowGhostCaptain; the other Show methods leave it as it is.
        /// </summary>
        public int ghostID;
        Action<CaptainItem, bool> selectCaptain;

        public CaptainItem(Transform bgT, Transform iconT, Transform txtT, Transform zhanTxtT,Transform faceGroup,Transform warT, Action<CaptainItem, bool> selectFunc) : base(bgT)
        {
            icon = new Icon(iconT, 100, 100, null, faceGroup, null);
            bg = bgT.GetComponent<Image>();
            nameTxt = txtT.GetComponent<Text>();
            if (zhanTxtT != null)
            {
                zhanTxt = zhanTxtT.GetComponent<Text>();
            }
            sign = bgT.Find("sign");
            
            war = warT;
            selectCaptain = selectFunc;
            
            // Rows start hidden until one of the Show methods fills them.
            SetActive(false);
            UseClick();
        }

        public override void SetActive(bool bl)
        {
            gameObject.SetActive(bl);
            icon.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);
            if (zhanTxt != null)
            {
                zhanTxt.gameObject.SetActive(bl);
            }
            if (war != null)
            {
                war.gameObject.SetActive(bl);
            }
        }

        protected override void OnClickHandler()
        {
            selectCaptain(this,false);
        }

        public void Close()
        {
            SetActive(false);
            captain = null;
        }

        public void Show(CaptainInfo captain)
        {
            this.captain = captain;
            nameTxt.text = ProtobufUtils.GetName(captain, true);
            if (zhanTxt != null)
            {
                zhanTxt.text = framwork.cc.C.c(string.Format("战力:{0}", captain.power));
            }
            
            icon.ShowData(captain);
            SetActive(true);
            // Resets the red tint a ghost row may have left when this row object is reused.
            bg.color = Color.white;
            if (war != null)
            {
                war.gameObject.SetActive(false);
            }
        }

        public void ShowSign(CaptainInfo captain)
        {
            this.captain = captain;
            nameTxt.text = ProtobufUtils.GetName(captain, true);
            if (zhanTxt != null)
            {
                zhanTxt.text = framwork.cc.C.c(string.Format("战力:{0}", captain.power));
            }
            icon.ShowData(captain);
            SetActive(true);
            bg.color = Color.white;
            sign.gameObject.SetActive(true);
            this.GetWarImage(captain);
        }

        public void ShowSignOff(CaptainInfo captain)
        {
            this.captain = captain;
            nameTxt.text = ProtobufUtils.GetName(captain, true);
            if (zhanTxt != null)
            {
                zhanTxt.text = framwork.cc.C.c(string.Format("战力:{0}", captain.power));
            }
            icon.ShowData(captain);
            SetActive(true);
            bg.color = Color.white;
            sign.gameObject.SetActive(false);
            this.GetWarImage(captain);
        }

        public void ShowGhostCaptain(int id)
        {
            this.ghostID = id;
            this.captain = null;

            Param.Commando com = managers.data.CaptainData.GetCommando(id);
            nameTxt.text =  DisStyle.GetQualityName(com.name, com.quality);
            zhanTxt.text = framwork.cc.C.c("未招募");
            icon.ShowRes(com.resid);
            icon.ShowQulity(com.quality);
            sign.gameObject.SetActive(true);
            // A red background marks an unrecruited combo member; SetActive(true) then shows the
            // icon and texts, and the war marker is hidden last.
            bg.color = Color.red;
            SetActive(true);
            war.gameObject.SetActive(false);
        }

        /// <summary>
        /// Shows the war marker only for captains assigned to a ship (shipid not 0).
        /// </summary>
        private void GetWarImage(CaptainInfo captain)
        {
            if (captain.shipid != 0)
            {
                war.gameObject.SetActive(true);
            }
            else
            {
                war.gameObject.SetActive(false);
            }
        }
    }
}
