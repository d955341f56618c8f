/*
 * Dialog for offering yourself as a mercenary at a chosen fee. Show opens it and stores the
 * callback. OnLive shows the current power and derives a minimum fee from it. Edits are clamped
 * between that minimum and the configured maximum, and the button passes the entered fee to the
 * callback.
 */
using framework.gui;
using System;
using framwork.cc;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using utils;
using framework.utils;

namespace army
{

    public class ArmySellMe : framework.gui.Panel
    {
        private Action<int> callback;

        private Text powerTxt;

        private InputField input;

        private int minPrice;

        public ArmySellMe(){}

        public static void Show(Action<int> callback)
        {
            ArmySellMe api = InitPanel<ArmySellMe>("armySellMe", MonoWapper.LayerDistance.Lv2);
            api.callback = callback;
            
        }

        protected override void InitFace()
        {
            SetTitle(C.c("成为佣兵"));
            GetChild<Text>("t0").text = C.c("雇佣费");
            GetChild<Text>("t1").text = C.c("金币");
            powerTxt = GetChild<Text>("powerTxt");
            input = GetChild<InputField>("input");
            input.onEndEdit.AddListener(OnEndEdit);
            input.contentType = InputField.ContentType.IntegerNumber;
            // The character limit equals the digit count of the maximum fee: a maximum of 99999
            // allows 5 digits.
            input.characterLimit = managers.data.VariableData.hirePriceMax().ToString().Length;
            new XButton(Find("btn"), C.c("成为佣兵"), Click, Find("btnTxt"));

            GetChild<Text>("introTxt").text = managers.data.TextData.GetTxt(17);
        }

        protected override void OnLive()
        {
            var power = managers.Proxies.carib.data.power;
            powerTxt.text = String.Format(C.c("你的当前最高战力:{0}"), power);
            // The minimum fee is power divided by the hire coefficient, rounded up. A quotient of
            // 123.45 becomes 124.
            minPrice = Mathf.CeilToInt(power / managers.data.VariableData.hireCoef());
            input.text = minPrice.ToString();

            SetVisible(true);
        }

        private void OnEndEdit(string str)
        {
            // An empty field is read as 0, which is below the minimum and so is reset to minPrice.
            if (string.IsNullOrEmpty(str))
            {
                str = "0";
            }
            int price = int.Parse(str);
            // Out-of-range values are overwritten in the field: above the maximum becomes the
            // maximum, and below minPrice becomes minPrice.
            if (price > managers.data.VariableData.hirePriceMax())
            {
                input.text = managers.data.VariableData.hirePriceMax().ToString();
            }
            else if (price < minPrice)
            {
                input.text = minPrice.ToString();
            }
        }

        void Click()
        {
            // The fee is read from the displayed text component, not input.text, and handed
            // straight to the stored callback.
            var price = int.Parse(input.textComponent.text);
            callback(price);
        }
    }
}
