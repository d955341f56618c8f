/*
 * A dialog with one labelled action button, a message, a title and an extra free-intro line,
 * opened at a chosen layer, Lv10 by default. Show stores both callbacks and all strings on the
 * instance that InitPanel returns. InitFace wires button btn0 to Click and finds the three texts.
 * OnLive writes the stored strings, using a default localized title when titleLabel is null. Click
 * runs call and then closes the dialog; ClickClose runs cancelCall and then closes it.
 */
using UnityEngine;
using System;
using utils;
using messages.down;
using framework.gui;
using UnityEngine.UI;
using managers;
using framwork.cc;

namespace uihandler
{
    public class FreeAlert : Panel
    {
        public static void Show(string msg, Action call, Action cancel, string label, string freeIntro, string titleLabel = null, MonoWapper.LayerDistance distance = MonoWapper.LayerDistance.Lv10)
        {
            FreeAlert alert = InitPanel<FreeAlert>("FreeAlert", distance);

            alert.call = call;
            alert.msg = msg;
            alert.label = label;
            alert.titleLabel = titleLabel;
            alert.cancelCall = cancel;
            alert.freeIntro = freeIntro;

        }

        private Action call;
        private Action cancelCall;

        private string msg;
        private string label;
        private string titleLabel;

        private MoneyLabel m;
        private XButton btn;
        private Text txt;
        private Text titleTxt;

        private string freeIntro;
        private Text freeTxt;

        protected override void InitFace()
        {
            // The button starts with an empty label; OnLive sets the real one from label.
            btn = new XButton(Find("btn0"), string.Empty, Click, null);

            txt = GetChild<Text>("txt");
            titleTxt = GetChild<Text>("titleTxt");
            freeTxt = GetChild<Text>("freeTxt");

            SetVisible(true, false);
        }

        protected override void OnLive()
        {
            btn.SetLabel(label);
            txt.text = msg;
            titleTxt.text = titleLabel ?? C.c("提示");
            freeTxt.text = freeIntro;
        }

        void Click()
        {
            if (call != null)
                call();
            Close();
        }
        protected override void ClickClose()
        {
            if (cancelCall != null)
                cancelCall();
            Close();
        }
    }

}
