/*
 * Builds the entry menu for the activity screens. On each OnLive it checks Proxies.act to see
 * whether the weekly and timed activity lists have anything open, greys the two matching buttons
 * and toggles three alert dots. The click handlers either open the chosen screen through
 * Proxies.menu or, when a button was computed as closed, show a notice instead.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using act.model;
using messages.down;
using framwork.cc;
using managers;
using uihandler;
using utils;
using framework.gui;
using framework.utils;

namespace act{
    public class ActMenu : Panel
    {
        public static void Show()
        {
            InitPanel<ActMenu>("actMenu", MonoWapper.LayerDistance.Lv1);
        }
        protected override void InitFace()
        {
            SetTitle("活动菜单");
            GetChild<Button>("btn0").onClick.AddListener(ClickBtn0);
            GetChild<Button>("btn1").onClick.AddListener(ClickBtn1);
            GetChild<Button>("btn2").onClick.AddListener(ClickBtn2);
            SetVisible(true,false);
        }
        /// <summary>
        /// Recomputed in every OnLive, so the click handlers act on the state from the last time
        /// the menu became live.
        /// </summary>
        bool btn0Close;
        bool btn1Close;
        protected override void OnLive()
        {
            btn0Close = Proxies.act.actlist.Count == 0;
            // Starts closed and opens as soon as one timed activity has a status other than End;
            // an empty list keeps it closed.
            btn1Close = true;
            for (int i = 0; i < Proxies.act.timedActData.actlist.Count; i++)
            {
                var acti = Proxies.act.timedActData.actlist[i];
                if (acti.status != (int)TimedActUI.TimedActInfo.Status.End)
                {
                    btn1Close = false;
                    break;
                }
            }
            Style.SetGray(GetChild<Image>("btn0"), btn0Close, false);
            Style.SetGray(GetChild<Image>("btn1"), btn1Close, false);
            Find("point0").gameObject.SetActive(Proxies.act.HasOpenAct());
            Find("point1").gameObject.SetActive( Proxies.player.HasLimitAward());
            Find("point2").gameObject.SetActive(Proxies.player.HasSignAward());
        }
        void ClickBtn0()
        {
            if (btn0Close)
            {
                uihandler.Alert.ShowNotice(C.c("目前未开放活动"));
                return;
            }
            Proxies.menu.ShowWeekAct();
        }
        void ClickBtn1()
        {
            if (btn1Close)
            {
                uihandler.Alert.ShowNotice(C.c("目前未开放活动"));
                return;
            }
            Proxies.menu.ShowLimitAct();
        }
        /// <summary>
        /// The third button has no closed state and calls Proxies.menu.ShowSignAward
        /// unconditionally.
        /// </summary>
        void ClickBtn2()
        {
            Proxies.menu.ShowSignAward();
        }
    }
}
