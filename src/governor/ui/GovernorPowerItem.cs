using System;
using framework.utils;
using framwork.cc;
using managers.data;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace governor.ui
{
    /// <summary>
    /// One governor benefit row: a text, an icon and an optional claim button. The button and its
    /// label are both given or both null; clickCall runs when the button is clicked.
    /// </summary>
    public class GovernorPowerItem : UIItem
    {
        private Text txt;
        private XButton btn;
        private Icon icon;
        public Action clickCall;

        public GovernorPowerItem(Transform txtT, Transform btnT, Transform btnTxtT, Icon icon) : base(txtT)
        {
            this.txt = txtT.GetComponent<Text>();
            this.icon = icon;
            if (btnT != null)
            {
                this.btn = new XButton(btnT, C.c("领取"), ClickBtn, btnTxtT);
            }
        }

        private void ClickBtn()
        {
            if (clickCall != null)
            {
                clickCall();
            }
        }

        /// <summary>
        /// The city's native goods and the tax they earned; the claim is open while nativeStat is 1.
        /// </summary>
        public void ShowGoods(GovernorUI data)
        {
            icon.ShowData(GoodsData.GetGoodsById(data.nativeGoods));
            icon.ShowIntro(data.nativeNum.ToString());
            txt.text = string.Format(C.c("特产货物税收：{0}银币"), Style.SetColor(DisStyle.GetSimpleNum(data.nativeTax), "#00FF00"));
            ShowBtn(data.nativeStat);
        }

        /// <summary>
        /// The trade tax of yesterday; the claim is open while exStat is 1.
        /// </summary>
        public void ShowTax(GovernorUI data)
        {
            icon.ShowRes(ResidData.MONEY);
            icon.ShowNum(data.exTax);
            txt.text = string.Format(C.c("城市贸易税收：{0}银币"), Style.SetColor(DisStyle.GetSimpleNum(data.exTax), "#00FF00"));
            ShowBtn(data.exStat);
        }

        /// <summary>
        /// The extra profit the governor makes when selling goods in the city.
        /// </summary>
        public void ShowProfit(GovernorUI data)
        {
            icon.ShowRes(ResidData.MONEY);
            icon.ShowIntro(null);
            txt.text = string.Format(C.c("在本城出售货物额外获利{0}%"), Style.SetColor(VariableData.CaribGovernorProfit().ToString(), "#00FF00"));
        }

        /// <summary>
        /// The governor's treasure-hunt privilege in the city. The reply carries no figures for it,
        /// so only the privilege itself is shown.
        /// </summary>
        public void ShowHunt(GovernorUI data)
        {
            icon.ShowRes(ResidData.XUNBAO);
            icon.ShowIntro(null);
            txt.text = C.c("城主寻宝特权");
        }

        private void ShowBtn(int stat)
        {
            if (btn == null)
            {
                return;
            }
            // Status 1 means the tax can be claimed now; any other value disables the button.
            btn.SetLabel(stat == 1 ? C.c("领取") : C.c("已领取"));
            btn.SetDisabel(stat != 1);
        }
    }
}
