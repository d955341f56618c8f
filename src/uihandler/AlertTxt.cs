/*
 * Opens a scrollable text panel with a title at a chosen layer, Lv10 by default. Show stores the
 * title and message on the instance returned by InitPanel. InitFace finds the two texts, and
 * OnLive writes both strings and makes the panel visible.
 */
using UnityEngine;
using UnityEngine.UI;
using framework.gui;
using utils;

namespace uihandler
{
    public class AlertTxt : Panel
    {

        private string msg;
        private string titleStr;

        public static void Show(string title, string msg, MonoWapper.LayerDistance distance = MonoWapper.LayerDistance.Lv10)
        {
            AlertTxt alert = InitPanel<AlertTxt>("AlertTxt", distance);

            alert.msg = msg;
            alert.titleStr = title;
        }

        private Text txt;
        private Text titleTxt;

        protected override void InitFace()
        {
            // The message text sits inside the scroll view's content, so a long message scrolls
            // instead of overflowing the panel.
            txt = GetChild<Text>("scroll/view/content/txt");
            titleTxt = GetChild<Text>("titleTxt");
        }

        protected override void OnLive()
        {
            txt.text = msg;
            titleTxt.text = titleStr;
            SetVisible(true, false);
        }
    }
}
