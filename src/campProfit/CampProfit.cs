/*
 * Shows the trade-war screen: the last champion and, for each of the two camps, a paged ranking of
 * players for a chosen day. The panel owns one CampProfitModel and sets its two callbacks. The
 * camp widgets ask for data through the panel's WatchCamp. WatchCamp adds the day from the panel's
 * own pager and passes the request to the model. The model replies through WathDone, which updates
 * the day pager and routes the result to the widget whose camp id matches.
 */
using framework;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using messages;
using messages.down;
using sea.module.campProfit.model;
using System;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace campProfit
{
    public class CampProfit : Panel
    {
        private Text roleTxt;
        private Text moneyTxt;
        private Image campImg2;
        private Image campImg1;
        private Text introTxt;
        private PageUI page;
        private Text pageTxt;
        private CampProfitCampUI camp2;
        private CampProfitCampUI camp1;
        /// <summary>
        /// Shared by the whole panel; camp widgets never call it directly, only through WatchCamp.
        /// </summary>
        private CampProfitModel pm = new CampProfitModel();

        public CampProfit() { }

        public static void Show()
        {
            Panel.InitPanel<CampProfit>("campProfit", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            // The callbacks are set first because the model may answer from its cache
            // synchronously, during the camp widget constructors below.
            pm.championDone = ChampionDone;
            pm.watchDone = WathDone;

            SetTitle(C.c("贸易战"));

            roleTxt = GetChild<Text>("roleTxt");
            moneyTxt = GetChild<Text>("moneyTxt");
            campImg2 = GetChild<Image>("campImg2");
            campImg1 = GetChild<Image>("campImg1");
            introTxt = GetChild<Text>("introTxt");

            // The day pager is created before the camp widgets because their constructors call
            // WatchCamp, which reads page.pagenum.
            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, null);
            pageTxt = GetChild<Text>("pageTxt");

            camp2 = new CampProfitCampUI(2, Find("camp2"), Find("camp2Page"), Find("pageTxt2"), WatchCamp);
            camp1 = new CampProfitCampUI(1, Find("camp1"), Find("camp1Page"), Find("pageTxt1"), WatchCamp);

            // The champion is fetched once per open; the panel only calls SetVisible when that
            // reply arrives.
            pm.CampProfitChampion();

            GetChild<Text>("tipsTxt").text = C.c("每天0点贸易战胜方势力的玩家可以获得贸易战奖励");
            // The day pager covers 7 pages, where page 0 is today and page N is N days ago.
            page.UpdatePage(0, 7, 0);
            UpdatePage(0, 7);
        }

        /// <summary>
        /// Only touches the label and pager when the values differ from what the pager already
        /// holds. Repeated replies for the same day therefore cause no extra redraws.
        /// </summary>
        private void UpdatePage(int pageNum, int pageCount)
        {
            if (pageNum != page.pagenum)
            {
                // Example: pageNum 3 gives the past-days format with 3 filled in; pageNum 0 uses
                // the today text.
                pageTxt.text = pageNum == 0 ? C.c("今日贸易情况") : string.Format(C.c("{0}日前贸易情况"), pageNum);
            }

            if (pageNum != page.pagenum || pageCount != page.pagecount)
            {
                page.UpdatePage(pageNum, pageCount, 0);
            }
        }

        protected override void OnLive()
        {

        }

        private void ChampionDone(CampProfitChampion data)
        {
            SetVisible();
            roleTxt.text = data.rolename;
            // Camp id 2 shows the second camp image; any other winner id shows the first.
            bool isSavier = data.winCampid == 2;
            campImg2.gameObject.SetActive(isSavier);
            campImg1.gameObject.SetActive(!isSavier);
            moneyTxt.text = data.profit.ToString();
            introTxt.text = string.Format(C.c("(总共获得过{0}次贸易冠军)"), data.num);
        }

        private void PrevHandler()
        {
            // UpdatePage runs first so that WatchCamp reads the updated page.pagenum as the day.
            // Both camps are then reset to their first ranking page for that day.
            UpdatePage(page.pagenum - 1, page.pagecount);
            WatchCamp(2, 1);
            WatchCamp(1, 1);
        }

        private void NextHandler()
        {
            UpdatePage(page.pagenum + 1, page.pagecount);
            WatchCamp(2, 1);
            WatchCamp(1, 1);
        }

        private void WatchCamp(int campid, int pagenum)
        {
            // The camp widget supplies only the ranking page; the day always comes from the
            // panel's pager.
            pm.CampProfitWatch(campid, pagenum, page.pagenum);
        }

        private void WathDone(CampProfitWatch data)
        {
            UpdatePage(data.day, data.daycount);
            // A reply for camp 1 goes to camp1; any other camp id, not just 2, goes to camp2.
            if (data.campid == camp1.camp)
            {
                camp1.Show(data);
            }
            else
            {
                camp2.Show(data);
            }
        }

        protected override void OnDead()
        {

        }
    }

    public class CampProfitCampUI : UIItem
    {
        public int camp;
        private PageUI page;
        private CampProfitModel pm;
        private Text moneyTxt;
        private List<CampProfitRoleItem> list;
        private System.Action<int, int> watch;

        /// <summary>
        /// The constructor issues the first request itself, so the watch callback must already be
        /// able to reach a configured model.
        /// </summary>
        public CampProfitCampUI(int camp, Transform v, Transform pageT, Transform pageTxt, System.Action<int, int> watch) : base(v)
        {
            this.watch = watch;
            this.camp = camp;
            page = new PageUI(pageT, PrevHandler, NextHandler, null, pageTxt);
            GetChild<Text>("campTxt").text = CampType.GetCampName(camp);
            GetChild<Text>("t0").text = C.c("排名");
            GetChild<Text>("t1").text = C.c("玩家");
            GetChild<Text>("t2").text = C.c("今日获利");
            moneyTxt = GetChild<Text>("moneyTxt");
            page.UpdatePage(1, 1, 1);

            Transform t = Find("list");
            // The number of ranking rows is fixed by the children under "list", not by the server
            // data.
            list = new List<CampProfitRoleItem>(t.childCount);

            for (int i = 0; i < t.childCount; i++)
            {
                Transform c = t.GetChild(i);
                list.Add(new CampProfitRoleItem(c));
            }

            watch(camp, page.pagenum);
        }

        /// <summary>
        /// Only asks for the neighbouring page; the pager itself updates later in Show, when the
        /// reply arrives.
        /// </summary>
        private void PrevHandler()
        {
            watch(camp, page.pagenum - 1);
        }

        private void NextHandler()
        {
            watch(camp, page.pagenum + 1);
        }

        public void Show(CampProfitWatch data)
        {
            // Rows beyond the ranklist are hidden. Example: 10 rows and 4 entries show rows 0–3
            // and hide rows 4–9. Show reactivates a row when later data fills it again.
            page.UpdatePage(data.pagenum, data.pagecount, 1);
            moneyTxt.text = data.profit.ToString();
            for (int i = 0; i < list.Count; i++)
            {
                CampProfitRoleItem item = list[i];
                if (data.ranklist.Count > i)
                {
                    item.Show(data.ranklist[i]);
                }
                else
                {
                    item.gameObject.SetActive(false);
                }
            }
        }
    }

    class CampProfitRoleItem : UIItem
    {
        private Text moneyTxt;
        private Text roleTxt;
        private Text rankTxt;

        public CampProfitRoleItem(Transform transformV) : base(transformV)
        {
            rankTxt = GetChild<Text>("rankTxt");
            roleTxt = GetChild<Text>("roleTxt");
            moneyTxt = GetChild<Text>("moneyTxt");
        }

        /// <summary>
        /// Reactivates the row because CampProfitCampUI.Show may have hidden it for an earlier,
        /// shorter list.
        /// </summary>
        public void Show(CampProfitWatch.RankInfo data)
        {
            gameObject.SetActive(true);
            rankTxt.text = data.rank.ToString();
            roleTxt.text = DisStyle.GetRoleName(data.name, data.server, true);
            moneyTxt.text = data.money.ToString();
        }
    }
}
