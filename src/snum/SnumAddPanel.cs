/*
 * Shows the player's permit count and a countdown to the next hourly refill. OnLive subscribes to
 * permit changes, computes the seconds left in the hour, draws the count and starts a one-second
 * timer. OnDead unsubscribes and stops the timer. Each tick subtracts the timer's running time
 * from lefttime to show what remains, and the buy button calls the model.
 */
using System;
using com.jallevia.events;
using framework.gui;
using framework.utils;
using managers;
using managers.events;
using UnityEngine;
using UnityEngine.UI;
using Core = framework.Core;

namespace snum
{
    public class SnumAddPanel : Panel
    {
        private XTimer timer;
        private Text timeTxt;
        private Text snumTxt;

        private int lefttime;
        private uihandler.MoneyLabel money;
        private Text t0;

        private SnumAddModel pm = new SnumAddModel();
        
        public SnumAddPanel()
        {
        }

        public static void Show()
        {
            InitPanel<SnumAddPanel>("snumAddPanel", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(framwork.cc.C.c("贸易许可证"));
            GetChild<Text>("t1").text =framwork.cc.C.c("当前持有");

            t0 = GetChild<Text>("t0");

            snumTxt = GetChild<Text>("snumTxt");
            timeTxt = GetChild<Text>("t2");
            timeTxt.text = framwork.cc.C.c("VIP等级越高，持有许可证上限越多");
            GetChild<Text>("t3").text = framwork.cc.C.c("在城市卖出货物时，消耗1个许可证");
            new uihandler.XButton(Find("btn"),framwork.cc.C.c("购买"), ClickAdd, Find("btnTxt"));
            money = new uihandler.MoneyLabel(Find("money"), Find("moneyTxt"));
            MonoFrameObject mbo = gameObject.AddComponent<MonoFrameObject>();
            // OnTimer treats runningTime as milliseconds and divides it by 1000 to get seconds.
            timer = new XTimer(mbo, 1000, OnTimer, false);
            SetVisible(true, false);
        }

        private void OnTimer()
        {
            // For example, lefttime 120 with runningTime 30000 shows 90 seconds.
            int second = lefttime - timer.runningTime/1000;
            if (second <= 0)
            {
                second = 0;
                SetLefttime();
                lefttime += timer.runningTime/1000;
            }
            t0.text = string.Format(framwork.cc.C.c("每小时恢复 {0} 个贸易许可证，剩余{1}"), managers.data.VariableData.SnumPoints(), TimeFormatter.hhmmss(second));
        }

        private void ClickAdd()
        {
            pm.ExAddSnum();
        }

        protected override void OnLive()
        {
            Proxies.player.AddEventListener(PlayerEvent.SNUM_CHANGE, SnumChange);
            SetLefttime();
            // Draws the count once now, with a null event, because no change event has fired yet.
            SnumChange(null);
            timer.Start();
            OnTimer();
        }

        private void SetLefttime()
        {
            DateTime dt = Proxies.date.GetNow();
            Debug.Log(dt.ToString("G"));
            // Counts seconds to the last second of the current hour; for example, minute 45 and
            // second 30 give 14*60 + 29 = 869.
            lefttime = (59 - dt.Minute)*60 + (59 - dt.Second);
        }

        protected override void OnDead()
        {
            Proxies.player.RemoveEventListener(PlayerEvent.SNUM_CHANGE, SnumChange);
            timer.Stop();
        }


        private void SnumChange(com.jallevia.events.Event e)
        {
            // Defers the redraw through Core.CallLater instead of drawing inside the event
            // dispatch.
            Core.CallLater(ShowIntro);
        }

        private void ShowIntro()
        {
            // The cap is the base maximum plus the free allowance for the player's VIP level; for
            // example, with 20 + 5 and 12 held, the text reads "12/25".
            var max = managers.data.VariableData.SnumMax() + managers.data.VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel).free_addsnum;
            snumTxt.text = Proxies.player.vo.snum + "/" + max;
            money.ShowTongbao(Proxies.player.vo.snumTongbao);
        }
    }
}
