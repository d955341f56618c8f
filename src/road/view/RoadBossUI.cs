/*
 * Shows the world boss panel. Each ActBossUpdate sets the status title, boss name and generation,
 * health bar and bounty. A one-second repeating timer then refreshes the respawn countdown and the
 * activity's remaining time. The end time is worked out only when a new activity id arrives: from
 * its configured time of day or, without config data, from the seconds left in the update. OnTimer
 * reads that end time and the respawn total that Update sets.
 */
using framwork.cc;
using framework.gui;
using framework.utils;
using managers;
using managers.constant;
using managers.data;
using messages;
using messages.down;
using static protobufdata.Param;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace road.view
{
    public class RoadBossUI : uihandler.UIItem
    {
        private RectTransform hp;
        private Text lifeTxt;
        private Text titleTxt;
        private Text bossTxt;
        private Text moneyTxt;
        private Text timeTxt;

        /// <summary>
        /// Bar width in pixels at full life.
        /// </summary>
        private float hpW = 455;

        private XTimer timer;
        private int totalRefreshTime;
        private DateTime endTime;
        private Activity act;
        public RoadBossUI(Transform transformV) : base(transformV)
        {
            hp = GetChild<RectTransform>("hp");
            lifeTxt = GetChild<Text>("lifeTxt");
            titleTxt = GetChild<Text>("titleTxt");
            bossTxt = GetChild<Text>("bossTxt");
            moneyTxt = GetChild<Text>("moneyTxt");
            timeTxt = GetChild<Text>("timeTxt");
        }

        public void Update(ActBossUpdate data)
        {
            SetActive(true);
            string isEnd;
            if (data.status == 1)
            {
                isEnd = C.c("进行中");
            }
            else
            {
                isEnd = C.c("已结束");
            }

            // Looking up only on a new id keeps endTime fixed across repeated updates of the same
            // activity.
            if (act == null || act.id != data.id)
            {
                act = ActData.GetAct(data.id);
                DateTime now = Proxies.date.GetNow();
                if (act != null)
                {
                    // Today's date with the activity's configured hour, minute and second.
                    endTime = new DateTime(now.Year, now.Month, now.Day, act.endtime[0], act.endtime[1], act.endtime[2]);
                    titleTxt.text = act.name + isEnd;
                }
                else
                {
                    endTime = now.AddSeconds(data.actLefttime);
                    titleTxt.text = data.name + isEnd;
                }
            }

            string bossName = FubenData.GetNpcName(data.fooId).name;
            bossTxt.text = string.Format(C.c("{0}{1}世"), bossName, data.num);
            // For example, life 3456 of 10000 gives 0.3456, the text 34.56% and a bar width of 455
            // * 0.3456 = 157.25.
            float hpP = data.life * 1f / data.lifemax;
            lifeTxt.text = ((Mathf.RoundToInt(hpP * 10000f) / 100f).ToString("0.00") + "%");
            hp.sizeDelta = new Vector2(hpW * hpP, hp.sizeDelta.y);
            moneyTxt.text = string.Format(C.c("赏金总额:{0}{1}"), data.money, CurrencyType.GetName(data.currency));

            if (timer == null)
            {
                MonoFrameObject obj = gameObject.AddComponent<MonoFrameObject>();
                timer = new XTimer(obj, 1000);
                timer.OnTimer = OnTimer;
            }

            // lefttime is in seconds and becomes milliseconds for OnTimer; zero turns the
            // countdown off, so bossTxt keeps the boss name.
            if (data.lefttime == 0)
            {
                totalRefreshTime = 0;
            }
            else
            {
                totalRefreshTime = data.lefttime * 1000;
            }

            timer.Stop();
            timer.Start();
            // Called directly so the texts are filled at once instead of after the first tick.
            OnTimer();
        }

        private void OnTimer()
        {
            if (totalRefreshTime != 0)
            {
                // For example, a 30000 ms total with 17600 ms run leaves 12400, shown as 12
                // seconds.
                int time = totalRefreshTime - timer.runningTime;
                if (time <= 0)
                {
                    time = 0;
                }
            
                bossTxt.text = string.Format(C.c("{0}秒后刷新"), Mathf.RoundToInt(time / 1000f));
            }
       
            DateTime now = Proxies.date.GetNow();
            TimeSpan span = endTime - now;
            int lefttime = (int)span.TotalSeconds;
            if (lefttime <= 0)
            {
                lefttime = 0;
            }
            timeTxt.text = string.Format(C.c("剩余时间{0}"), TimeFormatter.hhmmss(lefttime));
        }

    }

}
