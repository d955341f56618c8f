/*
 * Shows the daily trade profit ranking, one city per page. The constructor wraps every child of
 * items as a fixed row. Show resets the pager to page 1 with one page per city, and the page
 * handlers move the page and redraw. ShowData fills rows in order from the current city's ranklist
 * and hides rows without an entry, so ranks beyond the row count are not shown.
 */
using System.Collections.Generic;
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using static protobufdata.Param;
using messages.down;
using managers;
using managers.data;
using System;
using framework.utils;

namespace caribdaily.ui
{
    public class CaribDailyTradeUI : UIItem
    {
        private PageUI page;
        private List<CaribDailyTradeUIItem> itemList;
        private YuanyangDailyTrade data;
        private Text cityTxt;
        public CaribDailyTradeUI(Transform transformV) : base(transformV)
        {
            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, null);
            cityTxt = GetChild<Text>("cityTxt");
            Transform ts = Find("items");
            int num = ts.childCount;
            itemList = new List<CaribDailyTradeUIItem>(num);
            for (int i = 0; i < num; i++)
            {
                CaribDailyTradeUIItem item = new CaribDailyTradeUIItem(ts.GetChild(i));
                itemList.Add(item);
            }
        }

        public void Show(YuanyangDailyTrade data)
        {
            this.data = data;
            // Each Show restarts at the first city, even when the same data is shown again.
            page.UpdatePage(1, data.citylist.Count,1);
            ShowData();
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

        private void ShowData()
        {
            // An empty citylist hides all rows and clears the city name before pagenum is used as
            // an index.
            if (data.citylist.Count == 0)
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    CaribDailyTradeUIItem ui = itemList[i];
                    ui.Close();
                }

                cityTxt.text = string.Empty;
                return;
            }
            // pagenum is 1-based, so page 1 reads citylist[0].
            ExWatchYY info = data.citylist[page.pagenum - 1];
            cityTxt.text = CityData.GetCityById(info.cityid).name;
            for (int i = 0; i < itemList.Count; i++)
            {
                CaribDailyTradeUIItem ui = itemList[i];
                if (info.ranklist.Count > i)
                {
                    ui.Show(info.ranklist[i]);
                }
                else
                {
                    ui.Close();
                }
            }
        }
    }

    class CaribDailyTradeUIItem
    {
        private Text rankTxt;
        private Text nameTxt;
        private Text numTxt;

        private Transform transform;
        /// <summary>
        /// Expects the row's first three children to be the rank, name and profit texts, in that
        /// order.
        /// </summary>
        public CaribDailyTradeUIItem(Transform transform)
        {
            this.rankTxt = transform.GetChild(0).GetComponent<Text>();
            this.nameTxt = transform.GetChild(1).GetComponent<Text>();
            this.numTxt = transform.GetChild(2).GetComponent<Text>();
            this.transform = transform;
        }

        /// <summary>
        /// Hiding the whole row transform hides all three texts at once; Show makes the row active
        /// again.
        /// </summary>
        public void Close()
        {
            transform.gameObject.SetActive(false);
        }

        public void Show(ExWatchYY.RankInfo info)
        {
            rankTxt.text = info.rank.ToString();
            nameTxt.text = DisStyle.GetRoleName(info.rolename,info.server,false);
            numTxt.text = info.profit.ToString();
            transform.gameObject.SetActive(true);
        }
    }
}
