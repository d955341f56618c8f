/*
 * Shows a countdown in a text component and refreshes it on each tick of an XTimer attached to the
 * same object. The remaining whole seconds are formatted by TimeFormatter.hhmmss, optionally
 * inside a format string.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using framework.gui;
using framework.utils;

namespace uihandler
{
    public class TimerTxt
    {
        private Action callback;
        private string baseStr;
        private XTimer timer;
        private readonly Text txt;
        private long totalTime;

        public TimerTxt(Transform txtT, Action callback)
        {
            this.callback = callback;
            txt = txtT.GetComponent<Text>();
            timer = new XTimer(txtT.gameObject.AddComponent<MonoFrameObject>(), 1000, OnTimer, false);
        }

        public void ShowLefttime(int value, string baseStr)
        {
            this.baseStr = baseStr;
            // The end is an absolute GetTimer stamp: value 90 ends 90000 after now. Calling
            // OnTimer directly draws the text at once.
            totalTime = value * 1000 + XTimer.GetTimer();
            timer.Start();
            OnTimer();
        }

        private void OnTimer()
        {
            // Rounds to the nearest second, so 400 left becomes 0, which stops the timer and fires
            // the callback.
            var value1 = Mathf.RoundToInt((totalTime - XTimer.GetTimer()) / (float) 1000);
            if (value1 <= 0)
            {
                value1 = 0;
                timer.Stop();
                if (callback != null) callback();
            }
            if (baseStr != null)
                txt.text = string.Format(baseStr, TimeFormatter.hhmmss(value1));
            else
                txt.text = TimeFormatter.hhmmss(value1);
        }
    }
}
