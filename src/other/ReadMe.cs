/*
 * Shows a Lv3 panel with scrolling text. Show stores the text after InitPanel and OnLive copies it
 * into introTxt, so it relies on that order.
 */
using UnityEngine;
using framework.gui;
using framework.mvc;
using uihandler;
using framwork.cc;
using UnityEngine.UI;
using framework.utils;

namespace other
{
    public class ReadMe : Panel
    {
        public static void Show(string intro)
        {
            ReadMe pan = InitPanel<ReadMe>("readme", MonoWapper.LayerDistance.Lv3);
            pan.intro = intro;
        }
        string intro;
        Text txt;
        protected override void InitFace()
        {
            txt = GetChild<Text>("introTxt/view/content/txt");
        }

        protected override void OnLive()
        {
            txt.text = intro;
            SetVisible(true, false);
        }
    }
}
