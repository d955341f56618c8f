/*
 * Shows the daily city-lord competition report, one city per page. Show stores the reply and
 * resets the pager to page 1 with one page per entry in citylist; the previous and next handlers
 * move the page and redraw. ShowData formats every Fsa line of the current city through GetFsa and
 * joins the lines with newlines.
 */
using System.Text;
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using static protobufdata.Param;
using messages.down;
using Fsa = messages.down.Fsa;
using managers;
using managers.data;
using System;
using framework.utils;

namespace caribdaily.ui
{
    public class CaribDailyCompeteUI : UIItem
    {
        private Text cityTxt;

        private Text introTxt;
        private PageUI page;

        private YuanyangDailyCompete data;
        public CaribDailyCompeteUI(Transform transformV) : base(transformV)
        {
            cityTxt = GetChild<Text>("cityTxt");

            introTxt = GetChild<Text>("introTxt");
            page = new PageUI(Find("page"),PrevHandler,NextHandler,null,null);
        }

        private void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount,1);
            ShowData();
        }

        private void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount,1);
            ShowData();
        }
        

        public void Show(YuanyangDailyCompete data)
        {
            this.data = data;
            page.UpdatePage(1,data.citylist.Count,1);
            ShowData();
        }

        private void ShowData()
        {
            // An empty citylist clears both texts and returns before pagenum is used as an index.
            if (data.citylist.Count == 0)
            {
                introTxt.text = string.Empty;
                cityTxt.text = string.Empty;
                return;
            }
            // pagenum is 1-based, so page 1 reads citylist[0].
            YuanyangDailyCompete.CompeteInfo info = data.citylist[page.pagenum-1];
            cityTxt.text = CityData.GetCityById(info.cityid).name;
            StringBuilder strB = new StringBuilder();
            foreach (Fsa fsa in info.text )
            {
                // A doc code that GetFsa does not handle yields null, and null plus NewLine leaves
                // a blank line.
                strB.Append(GetFsa(fsa) + Environment.NewLine);
            }

            introTxt.text = strB.ToString();
        }

        private string GetFsa(Fsa data)
        {
            string txt = null;
            string username = DisStyle.GetRoleName(data.rolename, data.server, false);
            string username2 = null;
            // username2 stays null when there is no second player; only the match lines, cases 72
            // and 73, use it.
            if (data.player2 != null)
            {
                username2 = DisStyle.GetRoleName(data.player2.name, data.player2.server, false);
            }

            switch (data.doc)
            {
                case 71:
                    // The 1000L factor makes the product a long, so the scaled timestamp cannot
                    // overflow int.
                    DateTime date =TimeFormatter.ConvertIntDateTime(data.time * 1000L);
                    City city = CityData.GetCityById(data.id);
                    txt = string.Format(C.c("{0} 城主战报：{1}击败众多竞争者成为{2}城主，已连任{3}届！以下是昨日战报："),
                        date.ToString("MM-dd"), username, city.name,data.num);
                    break;
                case 72:
                    txt = string.Format(C.c("第{0}场  {1} 战胜 {2}"), data.rank, username, username2);
                    break;
                case 73:
                    txt = string.Format(C.c("第{0}场  {1} 战胜 {2} ，成为城主！"), data.rank, username, username2);
                    break;
            }
            return txt;
        }
    }
}
