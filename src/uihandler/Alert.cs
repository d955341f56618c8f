/*
 * Confirmation dialog with ok and cancel buttons. Show opens the panel and stores the message,
 * callbacks and labels on it. OnLive writes them to the texts, using default labels for any left
 * null. Either button closes the dialog before running its callback.
 */
using System;
using framework.gui;
using framwork.cc;
using managers;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler
{
    public class Alert : Panel
    {
        protected Action okCall;
        protected Action cancelCall;

        // 消息内容
        protected string msg;

        // ok按钮的标签
        protected string okLabel;
        protected string titleLabel;
        protected string cancelLabel;

        private Button okBtn;

        private Text txt;
        private Text titleTxt;
        private Text cancelTxt;

        private Text btnTxt;

        public Alert()
        {
        }
        /// <summary>
        /// Hides the base Show; every message is also written to the Unity log.
        /// </summary>
        public new static void Show(string msg, Action okCall = null,Action cancelCall = null,string titleLabel = null,string okLabel = null,string cancelLabel = null, MonoWapper.LayerDistance distance = MonoWapper.LayerDistance.Lv10)
        {
            Debug.Log("提示:" + msg);
            Alert alert = Panel.InitPanel<Alert>("Alert", distance);
            alert.okCall = okCall;
            alert.cancelCall = cancelCall;
            alert.msg = msg;
            alert.okLabel = okLabel;
            alert.cancelLabel = cancelLabel;
            alert.titleLabel = titleLabel;
        }

        /// <summary>
        /// Logs the message and hands it to AlertNotice instead of opening this dialog.
        /// </summary>
        public static void ShowNotice(string msg)
        {
            Debug.Log("警告:" + msg);
            AlertNotice.Show(msg);
        }

        protected override void InitFace()
        {
            btnTxt = GetChild<Text>("btnTxt");

            okBtn = GetChild<Button>("okBtn");
            cancelTxt = GetChild<Text>("cancelTxt");

            okBtn.onClick.AddListener(ClickOk);
            GetChild<Button>("cancelBtn").onClick.AddListener(ClickClose);

            txt = GetChild<Text>("txt");
            titleTxt = GetChild<Text>("titleTxt");

            SetVisible(true, false);
        }

        protected override void OnLive()
        {
            // A null label falls back to the default text; an empty string is kept as given.
            btnTxt.text = okLabel ?? C.c("确定");
            txt.text = msg;
            titleTxt.text = titleLabel ?? C.c("提示");
            cancelTxt.text = cancelLabel ?? C.c("取消");
        }

        private void ClickOk()
        {
            this.Close();
            if (okCall != null)
                okCall();
        }

        /// <summary>
        /// The cancel button is wired to this override, so it closes the dialog and runs
        /// cancelCall.
        /// </summary>
        protected override void ClickClose()
        {
            this.Close();
            if (cancelCall != null)
                cancelCall();
        }

        /// <summary>
        /// Empty override: a click on the blocking area takes no action from this dialog.
        /// </summary>
        public override void ClickBlock()
        {
        }
    }
}
