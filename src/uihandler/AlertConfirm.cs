/*
 * Shows a modal dialog with a single OK button. Show opens the panel through InitPanel at layer
 * Lv1 and stores the message, labels and callback on the returned instance. InitFace binds the
 * child widgets and gives the panel its own canvas. OnLive writes the stored strings into the
 * texts, using default localized labels when okLabel or titleLabel is null.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using utils;
using framework.gui;
using uihandler;
using managers;
using messages.down;
using messages.up;
using framwork.cc;

/// <summary>
/// 只有确定的按钮
/// </summary>
namespace uihandler
{
    public class AlertConfirm:Panel
    {
        protected Action okCall; 
        protected string msg;
        protected string okLabel;
        protected string titleLabel;

        public static void Show(string msg, Action okCall = null, string titleLabel = null, string okLabel = null)
        {
            AlertConfirm alert = InitPanel<AlertConfirm>("AlertConfirm", MonoWapper.LayerDistance.Lv1);
            alert.okCall = okCall; 
            alert.msg = msg;
            alert.okLabel = okLabel;
            alert.titleLabel = titleLabel;
        }

        private Button okBtn;
        private Text txt;
        private Text titleTxt;
        private Text btnTxt;

        protected override void InitFace()
        {
            btnTxt = GetChild<Text>("btnTxt");
            okBtn = GetChild<Button>("okBtn");
            okBtn.onClick.AddListener(ClickOk);

            txt = GetChild<Text>("txt");
            titleTxt = GetChild<Text>("titleTxt");
            SetVisible(true, false);

            // A nested Canvas with overrideSorting draws this dialog at sortingOrder 999 whatever
            // its parent's order. The GraphicRaycaster is needed so the OK button still receives
            // clicks on that separate canvas.
            Canvas panel = gameObject.AddComponent<Canvas>();
            panel.overrideSorting = true;
            panel.sortingOrder = 999;
            gameObject.AddComponent<GraphicRaycaster>();
        }
        protected override void OnLive()
        {
            btnTxt.text = okLabel ?? C.c("确定");
            txt.text = msg;
            titleTxt.text = titleLabel ?? C.c("提示");
        }

        private void ClickOk()
        {
            // Close runs before the callback, so a callback that opens another dialog does so
            // after this one has been asked to close.
            Close();
            if (okCall != null)
                okCall();

        }
        /// <summary>
        /// The empty override means a click on the block area does nothing here, instead of running
        /// the base behaviour.
        /// </summary>
        public override void ClickBlock()
        {

        }
    }

}
