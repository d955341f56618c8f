/*
 * Shows a large modal message with a title and scrollable text. Its OK button quits the game, and
 * clicks on the surrounding block area are ignored. Show stores the texts and callback on the
 * panel, and OnLive copies the texts into the labels. A separate button reveals a hidden input
 * after five clicks and runs the callback once that input matches a fixed code.
 */
using System;
using UnityEngine.Events;
using UnityEngine.UI;
using confirm;
using framework.gui;
using framework.utils;
using managers;
using messages.down;
using uihandler;
using utils;

namespace confirm
{
    public class AlertConfirmBig : Panel
    {
        public string intro;

        private Text txt;


        private Text titleTxt;
        private string titleStr;

        /// <summary>
        /// The title and text are written into the labels later, in OnLive.
        /// </summary>
        public static void Show(string title, string intro, Action enterAct)
        {
            AlertConfirmBig confirm = InitPanel<AlertConfirmBig>("AlertConfirmBig", MonoWapper.LayerDistance.Lv1);
            confirm.intro = intro;
            confirm.titleStr = title;
            confirm.enterAct = enterAct;
        }

        protected override void InitFace()
        {
            titleTxt = this.GetChild<Text>("t0");
            txt = this.GetChild<Text>("scroll/view/content/txt");
            new XButton(Find("btn"), framwork.cc.C.c("确定"), ClickOk, Find("btnTxt"));
            SetVisible();

            this.GetChild<Button>("btnEnter").onClick.AddListener(ClickEnter);
            input = this.GetChild<InputField>("inputEnter");
        }

        InputField input;
        private Action enterAct;
        private int i;

        /// <summary>
        /// The input is revealed only on exactly the fifth click. Every click, including earlier
        /// ones, checks the displayed input text against the code, and a match runs enterAct and
        /// closes the panel.
        /// </summary>
        private void ClickEnter()
        {
            i++;
            if (i == 5)
            {
                input.gameObject.SetActive(true);
            }

            if (input.textComponent.text == "UNLOCK_CODE")
            {
                enterAct();
                Close();
            }
        }

        protected override void OnLive()
        {
            txt.text = intro;
            titleTxt.text = titleStr;
        }

        void ClickOk()
        {
            exitgame.ExitGame.QuitGame();
        }

        /// <summary>
        /// Left empty so clicking outside the dialog does not close it.
        /// </summary>
        public override void ClickBlock()
        {
        }
    }
}
