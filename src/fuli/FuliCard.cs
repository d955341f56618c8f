/*
 * Shows one buyable card product. Show picks the first entry whose day is -1 from the list
 * delivered through Fuli.cardDone, fills the texts and sets the buy button by leftday. ClickGet
 * then opens PayChooseCn with that entry's fields.
 */
using framwork.cc;
using System.Collections.Generic;
using UnityEngine.UI;
using framework.utils;
using uihandler;
using UnityEngine;
using static framework.gui.MonoWapper;
using framework.service;
using managers;
using static protobufdata.Param;
using mall.payui;
using scene.main.signin;
using messages.down;

namespace fuli
{
    public class FuliCard : UIItem
    {
        PurchaseCardUI.ProductInfo cardData;
        XButton btn;
        public FuliCard(UnityEngine.Transform transformV)
            : base(transformV)
        {
            btn = new XButton(Find("btn"), C.c("立即购买"), ClickGet, Find("btnTxt"));
        }
        void ClickGet()
        {
            // Show keeps only an entry whose day is -1, so the final argument is false for it.
            PayChooseCn.Show(cardData.id, cardData.currency, cardData.fee, cardData.tongbao, 0, cardData.day != -1);
        }
        /// <summary>
        /// Applies the color first and the size second, so the size markup wraps the colored text.
        /// </summary>
        string SetBig(string str)
        {
            return Style.SetSize(Style.SetColor(str, "#FBFF00FF"), "36");
        }
        public void Show(List<PurchaseCardUI.ProductInfo> data)
        {
            // Reset so that a list with no day -1 entry leaves cardData null; Show then returns
            // without changing the item's visibility.
            cardData = null;
            foreach (PurchaseCardUI.ProductInfo item in data)
            {
                if (item.day == -1)
                {
                    cardData = item;
                    break;
                }
            }
            if (cardData == null)
            {
                return;
            }

            // leftday 0 shows the buy button; any other value hides it, and the new label goes
            // onto the hidden button.
            if (cardData.leftday == 0)
            {
                btn.SetActive(true);
            }
            else
            {
                btn.gameObject.SetActive(false);
                btn.SetLabel(C.c("(已购买)"));
            }
            SetActive(true);
            GetChild<Text>("t0").text = cardData.name;
            GetChild<Text>("t1").text = string.Format(framwork.cc.C.c("每日登录赠送 {0}"), SetBig(string.Format(framwork.cc.C.c("{0}金币"), cardData.feiqian)));
            // The VIP experience shown adds feiqian to vipExp: vipExp 300 and feiqian 100 display
            // 400.
            GetChild<Text>("t2").text = string.Format(framwork.cc.C.c("另获得 {0} (可从{1}升至{2})"), SetBig(string.Format(framwork.cc.C.c("{0}VIP经验"), cardData.vipExp + cardData.feiqian)), SetBig(framwork.cc.C.c("VIP1")), SetBig(framwork.cc.C.c("VIP5")));
        }
    }
}
