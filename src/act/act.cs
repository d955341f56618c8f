/*
 * Drives one panel that shows either the weekday activity schedule or the list of timed
 * activities, chosen by the ActViewType passed to Show. In week mode a seven-entry day tab loads
 * Proxies.act.GetActByWeekday into the side tab, while limit mode fills the side tab from
 * Proxies.act.timedActData with ended entries dropped. Selecting a side tab sets currAct or
 * currLimitAct, fills the shared name, intro, image and time texts, and sends a request through
 * ActModel. The model answers through the delegates wired in InitFace, which hand the data to one
 * sub-view and may grow the scroll body. A timer refreshes the countdown text while it is visible,
 * and the listeners added in OnLive are removed in OnDead.
 */
using System;
using System.Collections.Generic;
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
using com.jallevia.events;
using Event = com.jallevia.events.Event;

namespace act
{
    public class Act : Panel
    {
        public enum ActViewType
        {
            week,
            limit,
        }

        /// <summary>
        /// Shared with the sub-views that receive it; its request methods are called from the intro
        /// methods and its Done delegates are set in InitFace.
        /// </summary>
        ActModel pm = new ActModel();
        TabGroup tab;
        TabGroup mainTab;
        /// <summary>
        /// Base height of the scrollable body; SelectActTab resets to it and some Done handlers add
        /// a sub-view's offsetH on top, e.g. 704 + 200 = 904.
        /// </summary>
        const int height = 704;
        /// <summary>
        /// Height of one side tab entry; the tab content is sized to spNum times the entry count,
        /// so 5 activities give 450.
        /// </summary>
        int spNum = 90;
        List<protobufdata.Param.Activity> actList;
        Text nameTxt;
        Text introTxt;
        Text timeTxt;
        Text lefttimeTxt;
        Text stateTxt;
        Transform actIcon;
        protobufdata.Param.Activity currAct;
        RectTransform contentRect;
        act.ui.ActBossUI bossUI;
        act.ui.ActBusinessUI businessUI;
        act.ui.ActSalesUI saleUI;
        act.ui.ActFubenUI fubenUI;
        act.ui.ActAwardUI awardUI;
        act.ui.ActMallUI mallUI;
        act.ui.ActWantedBossUI wantedUI;
        act.ui.ActWelfareUI welfareUI;
        act.ui.ActLuckCollectUI collectUI;
        act.ui.ActMagicFindUI mfUI;
        act.ui.ActRebateUI rebateUI;
        Image img;
        XTimer timer;
        /// <summary>
        /// Target of the countdown in OnTimer, written by whichever intro method ran last.
        /// </summary>
        DateTime endTime;
        ActViewType showType;
        List<TimedActUI.TimedActInfo> limitActlist;
        TimedActUI.TimedActInfo currLimitAct;
        RectTransform bodyContent;
        /// <summary>
        /// SetLimitTab compares this with each timed entry's id; Show passes -1 when no target is
        /// given.
        /// </summary>
        int sid;//全局定位

        /// <summary>
        /// OnLive reads showType and sid, so these two assignments decide which mode is built and
        /// which timed entry is preselected.
        /// </summary>
        public static void Show(ActViewType type,int sid=-1)
        {
            var panel = InitPanel<Act>("actWeek", MonoWapper.LayerDistance.Lv1);
            panel.showType = type;
            panel.sid = sid;
        }
        protected override void InitFace()
        {
            SetTitle(C.c("活动"));
            contentRect = GetChild<RectTransform>("tabs/view/content");
            bodyContent = GetChild<RectTransform>("body/view/content");

            // The day tab calls SelectDayTab with a zero-based index, and index 0 maps to weekday
            // 1.
            mainTab = new TabGroup(Find("mainTab"), SelectDayTab,Find("mainTabTxt"),null);
            string[] names = {
                C.c("周一"),
                C.c("周二"),
                C.c("周三"),
                C.c("周四"),
                C.c("周五"),
                C.c("周六"),
                C.c("周日")
            };
            mainTab.SetData(names,0,0);

            nameTxt = bodyContent.GetChild<Text>("nameTxt");
            introTxt = bodyContent.GetChild<Text>("introTxt");
            timeTxt = bodyContent.GetChild<Text>("timeTxt");
            lefttimeTxt = bodyContent.GetChild<Text>("lefttimeTxt");
            stateTxt = bodyContent.GetChild<Text>("stateTxt");
            introTxt = bodyContent.GetChild<Text>("introTxt");
            actIcon = bodyContent.Find("actIcon");
            stateTxt.text = C.c("正在进行");
            img = bodyContent.GetChild<Image>("img");
            img.gameObject.SetActive(false);


          

            // The side tab is shared by both modes; SelectActTab reads showType to decide which
            // list an index refers to.
            tab=new TabGroup(contentRect.Find("tab"), SelectActTab, contentRect.Find("tabTxt"),contentRect.Find("points"));

            bossUI = new ui.ActBossUI(bodyContent.Find("boss"));
            businessUI = new ui.ActBusinessUI(bodyContent.Find("business"));
            fubenUI = new ui.ActFubenUI(bodyContent.Find("fuben"));
            awardUI = new ui.ActAwardUI(bodyContent.Find("award"), pm);
            saleUI = new ui.ActSalesUI(bodyContent.Find("sales"), pm);
            mallUI = new ui.ActMallUI(bodyContent.Find("mall"), pm);
            wantedUI = new ui.ActWantedBossUI(bodyContent.Find("wantedboss"), pm);
            welfareUI = new ui.ActWelfareUI(bodyContent.Find("welfare"));
            collectUI = new ui.ActLuckCollectUI(bodyContent.Find("luckCollect"), pm);
            mfUI = new ui.ActMagicFindUI(bodyContent.Find("mf"));
            rebateUI = new ui.ActRebateUI(bodyContent.Find("rebate"), pm);

            // Each request made through pm completes through one of these delegates, so they must
            // be set before OnLive issues the first request; BossDone reads currAct while the
            // others read currLimitAct.
            pm.bossDone = BossDone;
            pm.fubenDone = FubenDone;
            pm.awardDone = AwardDone;
            pm.tongBaoDone = TongbaoDone;
            pm.rankDone = RankDone;
            pm.mallDone = MallDone;
            pm.limiteBossDone = LimiteBossDone;
            pm.collectionDone = CollectionDone;
            pm.welfareDone = WelfareDone;
            pm.loseWatchDone = LostWatchDone;
            pm.rebateWatchDone = RebateWatchDone;
            // Constructed with 1000 and OnTimer as its callback; it is started in OnLive and
            // stopped in OnDead.
            timer = new XTimer(base.gameObject.AddComponent<framework.gui.MonoFrameObject>(), 1000, OnTimer);
        }
        protected override void OnLive()
        {
            base.OnLive();
            // Stays hidden until an intro method has filled the body, since each intro method ends
            // with SetVisible(true).
            SetVisible(false);

            if (showType == ActViewType.limit)
            {
                SetTitle(C.c("限时活动"));
                mainTab.SetActive(false);
                ShowLimit();
            }
            else
            {
                SetTitle(C.c("活动"));
                mainTab.SetActive(true);
                var now = Proxies.date.GetNow();
                int day = (int)now.DayOfWeek;
                // DayOfWeek counts Sunday as 0, so it is moved to 7 to give Monday 1 through
                // Sunday 7; the tab index is one less, e.g. Sunday selects index 6 and Wednesday
                // (3) selects index 2.
                if (day == 0) day = 7;
                mainTab.Select(day - 1, true);//根据日期算今天的数据
                // Added only in week mode; ActStatusUpdate reselects the current day so the tab
                // colours follow status changes.
                Proxies.act.AddEventListener("活动状态变换", ActStatusUpdate);
            }
          
            // Registered in both modes; HintUpdate returns at once while limitActlist is still
            // null.
            Proxies.player.AddEventListener(managers.events.PlayerEvent.HINT_UPDATE, HintUpdate);
            HintUpdate();
           timer.Start();
        }
        protected override void OnDead()
        {
            Proxies.player.RemoveEventListener(managers.events.PlayerEvent.HINT_UPDATE, HintUpdate);
            Proxies.act.RemoveEventListener("活动状态变换", ActStatusUpdate);
            timer.Stop();
        }

        void ActStatusUpdate(Event e)
        {
            // Selecting the already chosen day again rebuilds the side tab from GetActByWeekday,
            // which reapplies the ended, open and plain states.
            mainTab.Select(mainTab.selectIdx, true);//刷新
        }
        void SelectDayTab(int idx)
        {
            int dayOfWeek = idx + 1;
            // Loads the list for the chosen day rather than for today; SetActTab still compares
            // each entry against today's weekday when colouring it.
            actList = Proxies.act.GetActByWeekday(dayOfWeek);
            SetActTab();
        }
        void ShowLimit()
        {
            // Built anew on each call and keeps every timed activity whose status is not End, so
            // ended ones get no tab.
            limitActlist = new List<TimedActUI.TimedActInfo>(Proxies.act.timedActData.actlist.Count);
            for (int i = 0; i < Proxies.act.timedActData.actlist.Count; i++)
            {
                var acti = Proxies.act.timedActData.actlist[i];
                if (acti.status == (int)TimedActUI.TimedActInfo.Status.End) continue;
                limitActlist.Add(acti);
            }
            SetLimitTab();
        }
        void HintUpdate(Event e = null)
        {
            // The alert rules here mirror those in SetLimitTab, and list index i must match tab
            // button i, which holds because SetLimitTab builds the buttons from the same sorted
            // list.
            if (limitActlist == null) return;
            for (int i = 0; i < limitActlist.Count; i++)
            {
                var acti = limitActlist[i];
                TabBtn tabBtn = tab.btns[i];
                tabBtn.ShowAlert(false);
                // The first type whose hint flag is set turns the alert on; types not listed keep
                // it off.
                if (acti.type == (int)DBT4_Timed_activity.Type.TopupDay && Proxies.player.hint.topupDay == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.CostDay && Proxies.player.hint.costDay == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.TopupMulti && Proxies.player.hint.topupMulti == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.CostMulti && Proxies.player.hint.costMulti == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.Limittimelogin && Proxies.player.vo.timedLoginStatus == 1)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.RebateTopup && Proxies.player.hint.topupRebate == true)
                {
                    tabBtn.ShowAlert(true);
                }
            }
        }

        void SetLimitTab()
        {
            // Sorting by order before building the names keeps names, tab.btns and limitActlist
            // aligned by index, which SelectActTab and HintUpdate rely on.
            limitActlist.Sort((TimedActUI.TimedActInfo x, TimedActUI.TimedActInfo y) =>
            {
                return x.order.CompareTo(y.order);
            });
            string[] names = new string[limitActlist.Count];
            for (int i = 0; i < limitActlist.Count; i++)
            {
                var acti = limitActlist[i];
                if (acti.status == (int)TimedActUI.TimedActInfo.Status.NoStart)
                {
                    // Entries that have not started get a second, smaller line appended to their
                    // name.
                    names[i] = acti.name + Environment.NewLine + Style.SetSize(C.c("(即将开始)"), "28");
                }
                else
                {
                    names[i] = acti.name;
                }
            }
            tab.SetData(names, 0, spNum);

            int endNum = 0;
            // This local holds a list index, while this.sid holds an activity id.
            int sid = -1;
            int openIdx = -1;
            for (int i = 0; i < limitActlist.Count; i++)
            {
                var acti = limitActlist[i];
                TabBtn tabBtn = tab.btns[i];
                tabBtn.ShowAlert(false);
                if (acti.type == (int)DBT4_Timed_activity.Type.TopupDay && Proxies.player.hint.topupDay == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.CostDay && Proxies.player.hint.costDay == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.TopupMulti && Proxies.player.hint.topupMulti == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.CostMulti && Proxies.player.hint.costMulti == true)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.Limittimelogin && Proxies.player.vo.timedLoginStatus == 1)
                {
                    tabBtn.ShowAlert(true);
                }
                else if (acti.type == (int)DBT4_Timed_activity.Type.RebateTopup && Proxies.player.hint.topupRebate == true)
                {
                    tabBtn.ShowAlert(true);
                }
                if (this.sid == acti.id)
                {
                    sid = i;
                }
                if (acti.status == (int)TimedActUI.TimedActInfo.Status.End)
                {
                    endNum++;
                    SetHightlight(tabBtn, false);
                    Style.SetGray(tabBtn.image, true);
                }
                else if (acti.status == (int)TimedActUI.TimedActInfo.Status.Get)
                {
                    // Overwritten on each Get entry, so the last running activity in sort order
                    // wins.
                    openIdx = i;
                    SetHightlight(tabBtn, true);
                    Style.SetGray(tabBtn.image, false);
                }
                else
                {
                    SetHightlight(tabBtn, false);
                    Style.SetGray(tabBtn.image, false);
                }
            }
            // Selection priority is the index matching this.sid, then the last running entry, then
            // the count of ended entries; e.g. with A not started, B and C running and no sid, C
            // at index 2 is chosen.
            if (sid != -1) endNum = sid;
            else if (openIdx != -1) endNum = openIdx;
            if (endNum > limitActlist.Count) endNum = limitActlist.Count - 1;
            tab.Select(endNum, true);

            // The tab content height grows with the entry count so every tab can be scrolled into
            // view.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, spNum * names.Length);

        }
        void SetActTab()
        {
            // Today's weekday in 1 to 7 form; only entries for today can show ended or open
            // colours, and entries for other days stay plain.
            int day = (int)Proxies.date.GetNow().DayOfWeek;
            if (day == 0) day = 7;
            actList.Sort((protobufdata.Param.Activity x, protobufdata.Param.Activity y) =>
            {
                return x.order.CompareTo(y.order);
            });
            string[] names = new string[actList.Count];
            for (int i = 0; i < actList.Count; i++)
            {
                var acti = actList[i];
                names[i] = acti.name;
            }
            tab.SetData(names, 0, spNum);
            int endNum = 0;
            for (int i = 0; i < actList.Count; i++)
            {
                var acti = actList[i];
                TabBtn tabBtn = tab.btns[i];
                if (day == acti.weekday)
                {
                    if (Proxies.act.IsEnd(acti))
                    {
                        // The count of ended entries becomes the index to select; with three
                        // activities of which the first two have ended, index 2 is selected.
                        endNum++;
                        SetHightlight(tabBtn, false);
                        Style.SetGray(tabBtn.image, true, true);
                    }
                    else if (Proxies.act.IsOpen(acti))
                    {
                        SetHightlight(tabBtn, true);
                        Style.SetGray(tabBtn.image, false, true);
                    }
                    else
                    {
                        SetHightlight(tabBtn, false);
                        Style.SetGray(tabBtn.image, false, true);
                    }
                }
                else
                {
                    SetHightlight(tabBtn, false);
                    Style.SetGray(tabBtn.image, false, true);
                }

            }
            // Clamps when every entry has ended, e.g. three of three ended gives 3, clamped to
            // index 2.
            if (endNum >= actList.Count) endNum = actList.Count - 1;
            tab.Select(endNum, true);

            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, spNum * names.Length);

        }
        void SelectActTab(int idx)
        {
            // Reset to the base height before the new intro, because the Done handlers only add
            // their sub-view's offsetH on top of it.
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height);
            if (showType == ActViewType.limit)
            {
                // An out-of-range index keeps the previous selection instead of throwing.
                if (limitActlist.Count > idx) currLimitAct = limitActlist[idx];
                ShowLimitIntro();
            }
            else
            {
                if (actList.Count > idx) currAct = actList[idx];
                ShowIntro();
            }
        }
        void ShowLimitIntro()
        {
            // Every sub-view is hidden first; only the request sent below can lead to one being
            // filled through its Done handler.
            bossUI.SetActive(false);
            businessUI.SetActive(false);
            fubenUI.SetActive(false);
            awardUI.SetActive(false);
            saleUI.SetActive(false);
            wantedUI.SetActive(false);
            mallUI.SetActive(false);
            welfareUI.SetActive(false);
            collectUI.SetActive(false);
            mfUI.SetActive(false);
            rebateUI.SetActive(false);

            nameTxt.text = currLimitAct.name;
            introTxt.text = currLimitAct.intro;
            img.sprite = Proxies.res.GetRes( currLimitAct.resid);
            img.gameObject.SetActive(true);
            // Start and end arrive as strings, are parsed with Convert.ToDateTime and then shifted
            // with Proxies.date.ConvertToLocalTime before being shown as month, day and time.
            DateTime stratTime = Convert.ToDateTime(currLimitAct.starttime);
            stratTime = Proxies.date.ConvertToLocalTime( stratTime);
            endTime = Convert.ToDateTime(currLimitAct.endtime);
            endTime = Proxies.date.ConvertToLocalTime(endTime);
            timeTxt.text = C.c("开始时间") + stratTime.ToString(" MM-dd HH:mm:ss") + "\n" + C.c("结束时间") + endTime.ToString(" MM-dd HH:mm:ss");

            // Picks the ActModel request for the activity type; types with no case send nothing
            // and leave only the shared texts and image.
            switch (currLimitAct.type)
            {
                case (int)DBT4_Timed_activity.Type.Fuben:
                    pm.FubenWatch(currLimitAct.value);
                    break;
                case (int)DBT4_Timed_activity.Type.Limittimelogin:
                    pm.TimedLoginWatch();
                    break;
                case (int)DBT4_Timed_activity.Type.TopupDay:
                case (int)DBT4_Timed_activity.Type.CostDay:
                case (int)DBT4_Timed_activity.Type.TopupMulti:
                case (int)DBT4_Timed_activity.Type.CostMulti:
                    pm.TimedTongbaoWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.TopupRank:
                case (int)DBT4_Timed_activity.Type.CostRank:
                case (int)DBT4_Timed_activity.Type.GoldCoinRank:
                    pm.TimedRankWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.StarFishBuy:
                    pm.TimedStarfishWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.Boss:
                    pm.TimedBossWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.Welfare:
                    pm.TimedWelfareWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.Collection:
                    pm.TimedCollectionWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.YuanyangLost:
                    pm.TimedYuanyangLostWatch(currLimitAct.id);
                    break;
                case (int)DBT4_Timed_activity.Type.RebateTopup:
                case (int)DBT4_Timed_activity.Type.RebateConsumption:
                    pm.TimedRebateWatch(currLimitAct.id);
                    break;
            }
            actIcon.gameObject.SetActive(true);
            stateTxt.gameObject.SetActive(true);

            // Only a running activity shows the countdown; OnTimer is called at once so the text
            // is filled before the first timer callback.
            if (currLimitAct.status == (int)TimedActUI.TimedActInfo.Status.Get)
            {
                stateTxt.text = C.c("正在进行");
                lefttimeTxt.gameObject.SetActive(true);
                endTime = Convert.ToDateTime(currLimitAct.endtime);
                OnTimer();
            }
            else
            {
                stateTxt.text = C.c("即将开始");
                lefttimeTxt.gameObject.SetActive(false);
            }
            SetVisible(true);
        }
        void ShowIntro()
        {
            fubenUI.SetActive(false);
            awardUI.SetActive(false);
            saleUI.SetActive(false);
            wantedUI.SetActive(false);
            mallUI.SetActive(false);
            welfareUI.SetActive(false);
            collectUI.SetActive(false);
            mfUI.SetActive(false);
            rebateUI.SetActive(false);

            nameTxt.text = currAct.name;
            introTxt.text = currAct.intro;
            img.sprite = Proxies.res.GetRes(currAct.resid);
            img.gameObject.SetActive(true);
            // Week activities carry their times as arrays holding hour, minute and second at
            // indexes 0 to 2, the same order the DateTime constructor below uses.
            DateTime stratTime = Proxies.date.ConvertToLocalTime(currAct.starttime[0],
                currAct.starttime[1],
                currAct.starttime[2]);
            DateTime endTime = Proxies.date.ConvertToLocalTime(currAct.endtime[0],
                currAct.endtime[1],
                currAct.endtime[2]);

            timeTxt.text = C.c("开始时间") + stratTime.ToString("HH:mm:ss") + "\n" + C.c("结束时间") + endTime.ToString("HH:mm:ss");
            // bossUI is hidden here as well; in the Boss case the reply to ActBossWatch reaches it
            // later through BossDone.
            bossUI.SetActive(false);
            // Only Boss, LimittimeGag and Fuben get a detail view here; LimittimeGag fills
            // businessUI directly from Proxies.act.GetInfo without a request.
            switch (currAct.type)
            {
                case (int)DBT4_Timed_activity.Type.Boss:
                    pm.ActBossWatch(currAct.id);
                    businessUI.SetActive(false);
                    break;
                case (int)DBT4_Timed_activity.Type.LimittimeGag:
                    businessUI.Show(Proxies.act.GetInfo(currAct.id));
                    businessUI.SetActive(true);
                    fubenUI.SetActive(false);
                    break;
                case (int)DBT4_Timed_activity.Type.Fuben:
                    fubenUI.SetActive(true);
                    businessUI.SetActive(false);
                    break;
            }
            if (Proxies.act.IsOpen(currAct))
            {
                stateTxt.text = C.c("正在进行");
                actIcon.gameObject.SetActive(true);
                stateTxt.gameObject.SetActive(true);
                lefttimeTxt.gameObject.SetActive(true);
                var now = Proxies.date.GetNow();
                // The countdown target is today's date with the activity's end hour, minute and
                // second, so OnTimer counts down to that time of the current day.
                this.endTime = new DateTime(now.Year, now.Month, now.Day, currAct.endtime[0], currAct.endtime[1], currAct.endtime[2]);
            }
            else
            {
                stateTxt.text = C.c("即将开始");
                actIcon.gameObject.SetActive(false);
                stateTxt.gameObject.SetActive(false);
                lefttimeTxt.gameObject.SetActive(false);
            }
            SetVisible(true);
        }
        void OnTimer()
        {
            // Does nothing unless the countdown text is active, and the intro methods activate it
            // only for running activities.
            if(lefttimeTxt.gameObject.activeSelf)
            {
                TimeSpan timeSpan = endTime - Proxies.date.GetNow();
                double s = timeSpan.TotalSeconds;
                // Clamped at zero so a passed end time shows zero rather than a negative span;
                // e.g. end 20:00:00 and now 19:58:30 give 90 seconds, passed to
                // TimeFormatter.hhmmss.
                if (s < 0) s = 0;
                lefttimeTxt.text = string.Format(C.c("{0}后结束"), TimeFormatter.hhmmss((int)s));

            }
            
        }

        void BossDone(ActBossWatch data)
        {
            bossUI.ShowAct(currAct, data);
        }
        void AwardDone(TimedLoginWatch data)
        {
            awardUI.ShowAct(currLimitAct, data);
            // The body grows by the sub-view's offsetH on top of the base height set in
            // SelectActTab.
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height + awardUI.offsetH);
        }
        void TongbaoDone(TimedTongbaoWatch data)
        {
            saleUI.ShowAct(currLimitAct, data);
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height + saleUI.offsetH);
        }
        void RankDone(TimedRankWatch data)
        {
            saleUI.ShowRankAct(currLimitAct, data);
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height + saleUI.offsetH);
        }
        void FubenDone(FubenWatch data)
        {
            fubenUI.ShowAct(currLimitAct, data);
        }
        void MallDone(TimedStarfishWatch data)
        {
            mallUI.ShowAct(currLimitAct, data);
        }
        void LimiteBossDone(TimedBossWatch data)
        {
            wantedUI.ShowAct(currLimitAct, data);
        }
        void CollectionDone(TimedCollectionWatch data)
        {
            collectUI.ShowAct(currLimitAct, data);
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height + collectUI.offsetH);
        }
        void WelfareDone(TimedWelfareWatch data)
        {
            welfareUI.ShowAct(currLimitAct, data);
        }
        void LostWatchDone(TimedYuanyangLostWatch data)
        {
            mfUI.ShowAct(currLimitAct, data);
            bodyContent.sizeDelta = new Vector2(bodyContent.sizeDelta.x, height + mfUI.offsetH);
        }
        void RebateWatchDone(TimedRebateWatch data)
        {
            rebateUI.ShowAct(currLimitAct, data);
        }
     
        /// <summary>
        /// Highlighted tabs take two sprites loaded through Proxies.res and a grey tint of 190/255
        /// per channel; otherwise the tab group's own sprites and colour are restored.
        /// </summary>
        void SetHightlight(TabBtn tabBtn, bool hightlight)
        {
            tabBtn.normalColor = tab.tabNormalColor;
            if (hightlight)
            {
                tabBtn.normal = Proxies.res.LoadSprite("UI/lang/按钮", "按钮_40");
                tabBtn.picker.sprite = Proxies.res.LoadSprite("UI/lang/按钮", "按钮_41");
                tabBtn.colorPicker.color = new Color(190f / 255f, 190f / 255, 190f / 255);
            }
            else
            {
                tabBtn.normal = tab.tabNormalSprite;
                tabBtn.picker.sprite = tab.tabSprite;
                tabBtn.colorPicker.color = tab.tabColor;
            }
            // Reapplies the button's current selection state so the new sprites and colours take
            // effect at once.
            tabBtn.Select(tabBtn.isSelected);
        }

    }
}
