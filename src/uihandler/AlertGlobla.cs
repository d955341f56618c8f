/*
 * A global version of Alert, opened at layer Lv11 with the same ok/cancel/message fields as Alert
 * and its own canvas at sorting order 999. While it is live it forces touch input on, and when it
 * dies it restores whatever interactivity was in place before.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using managers;
using utils;
using framework;
using framework.utils;
using messages.down;
using framework.gui;

namespace uihandler
{
	public class AlertGlobla : Alert 
	{
        public bool confirm;

        public static void Show(string msg, Action okCall = null, Action cancelCall = null, string titleLabel = null, string okLabel = null)
        {
            AlertGlobla alert = InitPanel<AlertGlobla>("AlertGlobla", MonoWapper.LayerDistance.Lv11);
            alert.okCall = okCall;
            alert.cancelCall = cancelCall;
            alert.msg = msg;
            alert.okLabel = okLabel;
            alert.titleLabel = titleLabel;
        }

        protected override void InitFace()
        {
            base.InitFace();

            Canvas panel = gameObject.AddComponent<Canvas>();
            panel.overrideSorting = true;
            panel.sortingOrder = 999;
            gameObject.AddComponent<GraphicRaycaster>();


        }

        /// <summary>
        /// Holds TouchUtils.isInteractive as it was just before OnLive forced it to true, so OnDead
        /// can put the earlier state back rather than always leaving touch enabled.
        /// </summary>
        bool touchInteractive;
        protected override void OnLive()
        {
            base.OnLive();
            touchInteractive = TouchUtils.isInteractive;
            TouchUtils.SetInteractive(true);
        }

        protected override void OnDead()
        {
            base.OnDead();
            TouchUtils.SetInteractive(touchInteractive);
        }
	}

}
