/*
 * Shows a two-tab panel. The captain tab pages locally through the LEGEND_TRUE capacity list from
 * CaptainData. The role tab pages through player records that PalaceModel fetches one page at a
 * time. Clicking a tab asks the model for data; its captainDone or roleDone callback sets tabIdx,
 * fills the shared name, title, time, intro and face widgets, and makes the panel visible. The
 * prev and next handlers read tabIdx to either redraw a captain page directly or request another
 * role page. OnLive opens on the captain tab.
 */
using System;
using System.Collections.Generic;
using carib.palace.model;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using managers.vo;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;
using uihandler;

namespace carib.palace
{
    public class Palace : Panel
    {
        private PalaceModel pm;
        private PageUI page;
        /// <summary>
        /// 0 while the captain tab is shown and 1 for the role tab. It is set only after the
        /// matching data arrives, and the paging handlers read it to choose between local paging
        /// and a server request.
        /// </summary>
        private int tabIdx;
        private Text nameTxt;
        private Text titleTxt;
        private Text timeTxt;
        private Text introTxt;
        private Image face;
        /// <summary>
        /// Captain entries for the captain tab, one per page. Page n displays element n - 1, so the
        /// page count equals this list's length.
        /// </summary>
        private List<Upcapacity> legendTrueList;
        public static void Show()
        {
            InitPanel<Palace>("carib/palace");
        }

        protected override void InitFace()
        {
            pm = new PalaceModel();
            // The model invokes these when its replies arrive; each one sets tabIdx and redraws
            // the shared widgets.
            pm.captainDone = CaptainDone;

            pm.roleDone = RoleDone;

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));                 

            // Looping paging: the prev and next handlers below wrap from the first page to the
            // last and back.
            page.useloop = true;
            page.UpdatePage(1, 1, 1);

            this.GetChild<Button>("captainBtn").onClick.AddListener(ClickCaptainTab);
            this.GetChild<Button>("roleBtn").onClick.AddListener(ClickRoleTab);

            titleTxt = this.GetChild<Text>("titleTxt");
            nameTxt = this.GetChild<Text>("nameTxt");
            timeTxt = this.GetChild<Text>("timeTxt");
            introTxt = this.GetChild<Text>("introTxt/view/content/txt");
            face = this.GetChild<Image>("face");

            legendTrueList = CaptainData.GetCapacityList(CapacityType.LEGEND_TRUE);
        }

        protected override void OnLive()
        {
            ClickCaptainTab();
        }

        protected override void OnDead()
        {
        }
                            
        private void ClickRoleTab()
        {
             pm.PalacePlayer(1);
        }

        private void ClickCaptainTab()
        {                        
            // The captain data is requested and paging resets to page 1 of legendTrueList.Count
            // pages; CaptainDone then draws that page.
            pm.PalaceCaptain();

            page.UpdatePage(1, legendTrueList.Count, 1);
        }

        private void RoleDone()
        {
            // With no records only the notice appears, and tabIdx, paging and the widgets keep
            // showing the previous tab.
            if (pm.roleData.pagecount == 0)
            {
                Alert.ShowNotice(C.c("目前没有玩家进入殿堂"));
                return;
            }

            tabIdx = 1;

            ShowRole();

            SetVisible(true, false);
        }
        
        private void CaptainDone()
        {
            tabIdx = 0;
            
            ShowCaptain();

            SetVisible(true, false);
        }

        /// <summary>
        /// Example with 5 pages: from page 1, pagenum drops to 0, so nextPage wraps to 5. The
        /// captain tab stores the wrapped page and redraws locally. The role tab only requests that
        /// page, and RoleDone later replaces the paging with the server's pagenum.
        /// </summary>
        private void PrevHandler()
        {
            page.pagenum--;

            int nextPage = page.pagenum;
            if (page.pagenum <= 0)
            {
                nextPage = page.pagecount;
            }

            if (tabIdx == 0)
            {
                page.pagenum = nextPage;

                ShowCaptain();
            }
            else
            {
                pm.PalacePlayer(nextPage);
            }
        }

        /// <summary>
        /// Mirror of PrevHandler: from page 5 of 5, pagenum becomes 6 and nextPage wraps to 1.
        /// </summary>
        private void NextHandler()
        {
            page.pagenum++;

            int nextPage = page.pagenum;
            if (nextPage > page.pagecount)
            {
                nextPage = 1;
            }

            if (tabIdx == 0)
            {
                page.pagenum = nextPage;

                ShowCaptain();
            }
            else
            {
                pm.PalacePlayer(nextPage);
            }
        }

        private void ShowCaptain()
        {
            page.UpdatePage(page.pagenum, page.pagecount, 1);

            // pagenum is 1-based, so page 1 shows legendTrueList[0].
            Upcapacity capacity = legendTrueList[page.pagenum - 1];
            Commando template = CaptainData.GetCommando(capacity.captainsn);

            // null means no player holds this capacity yet, and the else branch below is skipped.
            UpCapacityInfo info = pm.GetCapacityData(capacity.id);
            
            titleTxt.text = capacity.up_name;
            introTxt.text = template.intro;

            string resid;

            // Without a dedicated body resource, the generic lead art for the template's sex is
            // used.
            if (string.IsNullOrEmpty(template.bodyresid))
            {
                resid = ResidData.GetLead(template.sex);
            }
            else
            {
                resid = template.bodyresid;
            }

            face.sprite = Proxies.res.GetRes(resid);

            if (info == null)
            {
                nameTxt.text = C.c("还未有玩家获得");
                timeTxt.text = string.Empty;
            }
            else
            {
                nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server, false, 0);
                // The stored timestamp is multiplied by 1000 before conversion and shown as
                // year-month-day.
                var dt = TimeFormatter.ConvertIntDateTime(info.ts * 1000f);
                timeTxt.text = dt.ToString("yyyy-M-d") + " " + C.c("首位获得");
            }
        }

        private void ShowRole()
        {
            PalacePlayer data = pm.roleData;

            // Paging comes from the reply rather than from the requested page, so the page label
            // matches the data actually returned.
            page.UpdatePage(data.pagenum, data.pagecount, 1);

            face.sprite = Proxies.res.GetRes(ResidData.GetLead(data.brief.sex));
            titleTxt.text = data.brief.name;

            Title title = YuanyangData.GetTitle(data.brief.titleId);

            nameTxt.text = title.name;

            var dt = TimeFormatter.ConvertIntDateTime(data.ts * 1000f);

            timeTxt.text = dt.ToString("yyyy-M-d");

            // The intro is built as paragraphs separated by blank lines, using the profit,
            // captain, ship, power and title fields. The ninth-tier ship sentence is added only
            // when shipG9 is positive.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            DateTime ct = TimeFormatter.ConvertIntDateTime(data.create * 1000f);

            sb.Append(string.Format(C.c("{0}于{1}在{2}扬帆起航，往返于西北欧及加勒比进行海上贸易，累计财富{3}银币，在财富榜上排名第{4}。"), data.brief.name, ct.ToString("yyyy-M-d"), CampType.GetCampName(data.brief.campid), data.profit, data.profitOrder));
            sb.Append("\r\n\r\n");
            sb.Append(string.Format(C.c("在建立海上商业帝国的过程中，{0}共雇佣到{1}名金色船长和{2}名橙色船长。其麾下更拥有多达{3}艘8阶舰船。"), data.brief.name, data.captainQ6, data.captainQ5, data.shipG8));

            if (data.shipG9 > 0)
            {
                sb.Append(C.c("甚至拥有传说中的9阶幽灵船：飞翔的荷兰人号！"));
            }

            sb.Append("\r\n\r\n");
            sb.Append(string.Format(C.c("这些船长和舰船组成了{0}帝国的庞大舰队，一支高达{1}战力，并在战力榜上排名第{2}的恐怖舰队!"), data.brief.name, data.power, data.powerOrder));
            sb.Append("\r\n\r\n");
            sb.Append(string.Format(C.c("{0}进入加勒比海后，凭借惊人的毅力在这片危机四伏的海域中或封爵位：{1}，名流千古！"), data.brief.name,title.name));

            introTxt.text = sb.ToString();
        }


    }
}
