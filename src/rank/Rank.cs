/*
 * Shows a tabbed, paged ranking board. Each tab index picks a rank type and a header row from
 * parallel arrays. Choosing a tab, paging or pressing the my-rank button asks RankModel for a
 * page. Its reply callback, RankDone, fills the fixed set of rows, updates the pager and works out
 * which page holds the player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uihandler;
using framework.gui;
using framework.mvc;
using framwork.cc;
using rank.ui;
using static protobufdata.Param;
using managers.data;
using rank.model;
using messages.down;
using managers;
using UnityEngine.UI;
using TabGroup = uihandler.TabGroup;

namespace rank
{
    public class Rank : Panel
    {
        public static void Show(int initTab)
        {
            Rank pan = InitPanel<Rank>("rank", MonoWapper.LayerDistance.Lv1);
            pan.initTab = initTab;
        }

        TabGroup tab;
        PageUI page;
        /// <summary>
        /// Parallel to the tab labels and titles: tab i requests type rankType[i], which must match
        /// the RankType values that row rendering switches on.
        /// </summary>
        int[] rankType;
        int currType;

        List<RankItemUI> rankList;
        Text[] titleList;
        Transform titleGroup;
        string[][] titles ;
        /// <summary>
        /// Page holding the player's own entry, or 0 when the player is unranked.
        /// </summary>
        int myPage;

        RankModel pm = new RankModel();
        int initTab;

        protected override void InitFace()
        {
            SetTitle(C.c("排名"));
            pm.rankDone = RankDone;

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"), null);
            new XButton(Find("myBtn"), C.c("查看自己"), ClickMy, Find("myBtnTxt"));
            string[] tabs = new[] { C.c("战力排名"), C.c("贸易排名"), C.c("战斗排名"), C.c("船只排名"), C.c("船长排名") };
            rankType = new[] { 6, 7, 5, 3, 4 };

            titles = new[]
            {
               new[] { C.c("排名"),C.c("玩家"),C.c("战力"),C.c("最强船只"),C.c("最强船长"),C.c("等级"),C.c("势力"),C.c("操作")},
               new[] { C.c("排名"),C.c("玩家"),C.c("战力"),C.c("累计获利"),C.c("舰队货舱数"),C.c("等级"),C.c("势力"),C.c("操作")},
               new[] { C.c("排名"),C.c("玩家"),C.c("战力"),C.c("公海PK次数"),C.c("救援次数"),C.c("胜率"),C.c("势力"),C.c("操作")},
               new[] { C.c("排名"),C.c("船只"),C.c("战力"),C.c("所属玩家"),C.c("船长"),C.c("等级"),C.c("势力"),C.c("操作")},
               new[] { C.c("排名"),C.c("船长"),C.c("战力"),C.c("所属玩家"),C.c("技能"),C.c("等级"),C.c("势力"),C.c("操作")}
            };

            titleGroup = Find("titleG");
            Transform itemGroup = Find("txtListG");
            Transform btnGroup = Find("btnG");
            // The row count is the number of txtListG children, each paired with the btnG child at
            // the same index. This count is also the page size used in RankDone.
            rankList = new List<RankItemUI>(itemGroup.childCount);
            for (int i = 0; i < itemGroup.childCount; i++)
            {
                RankItemUI item = new RankItemUI(itemGroup.GetChild(i), btnGroup.GetChild(i));
                rankList.Add(item);
            }
            page = new PageUI(Find("page"),PrevHandler,NextHandler,null, Find("pageTxt"));
            tab.SetData(tabs, 224);
        }

        protected override void OnLive()
        {
            base.OnLive();
            // Reads the initTab value that Show stores after InitPanel, so it relies on that value
            // being set before the panel goes live.
            tab.Select(initTab, true);
        }

        private void ClickMy()
        {
            if (myPage> 0)
            {
                pm.RankList(currType, myPage);
            }
            else
            {
                Alert.ShowNotice("你暂未进入排名");
            }
        }

        private void PrevHandler()
        {
            pm.RankList(currType, page.pagenum - 1);
        }
        private void NextHandler()
        {
            pm.RankList(currType, page.pagenum + 1);
        }
        /// <summary>
        /// Each header child takes the title at its index, so a titles row needs at least as many
        /// entries as titleG has children. The data request goes out before the headers change.
        /// </summary>
        private void SelectTab(int idx)
        {
            currType = rankType[idx];
            pm.RankList(currType, 1);
            string[] title = titles[idx];
            for (int i = 0; i < titleGroup.childCount; i++)
            {
                titleGroup.GetChild(i).GetComponent<Text>().text = title[i];
            }
        }
        private void RankDone(RankList data)
        {
            if (data.userorder > 0)
            {
                // Ceiling of rank divided by page size: rank 25 with 10 rows gives page 3, and
                // rank 30 also gives 3.
                myPage = Mathf.CeilToInt(data.userorder * 1f / rankList.Count);
            }
            else
            {
                myPage = 0;
            }
            page.UpdatePage(data.pagenum, data.pagecount, 1);
            for (int i = 0; i < rankList.Count; i++)
            {
                RankItemUI item = rankList[i];
                // Rows beyond the returned entries are hidden, so a short last page shows no stale
                // rows.
                item.SetActive(data.ranklist.Count> i);
                if (data.ranklist.Count > i)
                {
                    RankList.RankInfo info = data.ranklist[i];
                    item.ShowData(info, data.type);
                }
            }
            SetVisible(true, false);
        }

    }
}
