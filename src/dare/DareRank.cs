/*
 * Shows the full ranking one page at a time. OnLive asks DareRankModel for the page held by
 * PageUI. DataDone fills rows from the reply, updates the pager and makes the panel visible. The
 * previous and next buttons change the page number and request again, so every page change goes
 * through the same reply path.
 */
using System.Collections.Generic;
using dare.model;
using dare.ui;
using framework.gui;
using framework.service;
using framwork.cc;
using messages;
using messages.down;
using service.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace dare
{
    public class DareRank : Panel
    {
       
        private List<DareAllRankItem> items;

        const int space = 72;
        private Transform baseTxtG;
        private PageUI page;

        DareRankModel pm = new DareRankModel();

        public static void Show()
        {
            var panel = Panel.InitPanel<DareRank>("dareRank", MonoWapper.LayerDistance.Lv2);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("完整排名"));

            // Replies come back through this delegate, which is set before OnLive makes the first
            // request.
            pm.rankDone = DataDone;


            baseTxtG = Find("txtG");

            items = new List<DareAllRankItem>(10);
            items.Add(new DareAllRankItem(baseTxtG));

            page = new PageUI(Find("page"), PrevHandler, NextHandler,null,Find("pageTxt"));


            GetChild<Text>("t0").text = C.c("总排名");
            GetChild<Text>("t1").text = C.c("玩家名");
            GetChild<Text>("t2").text = C.c("势力");
            GetChild<Text>("t3").text = C.c("势力排名");


            // Initial page state until the first reply replaces it with the server's page number
            // and page count.
            page.UpdatePage(1, 1, 1);
        }

        protected override void OnLive()
        {
            base.OnLive();
            pm.DareRankList(this.page.pagenum);
        }

        void DataDone(DareRankList data)
        {
            var baseItem = items[0];


            // Rows are cloned from item 0 and offset by anchoredPosition at 72 per row, so row 3
            // sits 216 below the first. Rows are kept for later pages, and extra ones are hidden.
            for (int i = items.Count; i < data.ranklist.Count; i++)
            {
                GameObject newItem = GameObject.Instantiate(baseItem.gameObject, baseItem.transform.parent, false);
                DareAllRankItem item = new DareAllRankItem(newItem.transform);

                var pos = baseItem.rect.anchoredPosition;
                pos.y -= i * space;
                item.rect.anchoredPosition = pos;
                items.Add(item);
            }


            //刷新UI渲染
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                if (data.ranklist.Count > i)
                {
                    item.ShowData(data.ranklist[i]);
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }

            page.UpdatePage(data.pagenum,data.pagecount, 1);
            SetVisible(true);
        }

        protected override void OnDead()
        {
            base.OnDead();


            SetVisible(false);
        }

        void PrevHandler()
        {
            // The page number is changed locally before the request; the reply then sets the pager
            // from the server's pagenum.
            page.pagenum--;

            pm.DareRankList(page.pagenum);
        }

        void NextHandler()
        {
            page.pagenum++;
            pm.DareRankList(page.pagenum);
        }
    }

    class DareAllRankItem : UIItem
    {

        private Text rankTxt;

        private Text campRankTxt;

        private Text nameTxt;

        private Text campTxt;

        public DareAllRankItem(Transform transformV) : base(transformV)
        {
            // Fields are bound by child order: 0 rank, 1 name, 2 camp, 3 camp rank. Reordering the
            // prefab's children changes what each column shows.
            rankTxt = transform.GetChild(0).GetComponent<Text>();
            nameTxt = transform.GetChild(1).GetComponent<Text>();
            campTxt = transform.GetChild(2).GetComponent<Text>();
            campRankTxt = transform.GetChild(3).GetComponent<Text>();
        }

        public void ShowData(DareRankList.RankInfo rankInfo)
        {
            SetActive(true);

            this.rankTxt.text = rankInfo.rank.ToString();
            this.nameTxt.text = DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId);
            this.campRankTxt.text = rankInfo.rank2.ToString();
            this.campTxt.text = managers.constant.CampType.GetCampName(rankInfo.campid);
        }
    }
}
