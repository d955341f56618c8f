/*
 * Shows the ranking reward table from CampFightData.dareAward, with one tab per level range.
 * InitFace groups the configured awards by level range into dict, and keeps labels and levels as
 * parallel lists in first-seen order so a tab index picks both the key and its range. OnLive
 * selects the tab whose range contains the player's level. SelectHandler then lays out one row per
 * award in that group, cloning rows as needed, and passes on the rank given to Show so matching
 * rows are marked.
 */
using System.Collections.Generic;
using dare.ui;
using factory.ui;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using messages;
using messages.down;
using static protobufdata.Param;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace dare
{
    public class DareAward: Panel
    {
        TabGroup tab;

        /// <summary>
        /// Awards keyed by their level-range label; entries with the same two level bounds share
        /// one key and therefore one tab.
        /// </summary>
        private Dictionary<string, List<protobufdata.Param.DareAward>> dict;
        private List<string> labels;
        private List<List<int>> levels;

        private RectTransform contentRect;
        const int spY = 170;

        private Transform faceGroup;

        private Transform baseBg;
        private Transform baseTxtG;
        private Transform baseIconG;
        List<DareAwardItem> itemList;
        private int rank;

        public static void Show(int rank)
        {
            DareAward panel = Panel.InitPanel<DareAward>("dareaward", MonoWapper.LayerDistance.Lv2);
            panel.rank = rank;
        }

        protected override void InitFace()
        {
            SetTitle("打开排名奖励");

            GetChild<Text>("t0").text = C.c("贸易等级越高，奖励越好");

            this.dict = new Dictionary<string, List<protobufdata.Param.DareAward>>();
            this.labels = new List<string>();
            this.levels = new List<List<int>>();

            var dareAward = managers.data.CampFightData.dareAward;

            for (int j = dareAward.Count,i = 0; i < j; i++)
            {
                var award = dareAward[i];

                // level holds a lower and an upper bound; the label is built from those two
                // numbers, so an award with bounds 20 and 39 is filed under the key for 20 and 39.
                var key = string.Format(C.c("{0}-{1}级"), award.level[0], award.level[1]);
                if (!dict.ContainsKey(key))
                {
                    dict[key] = new List<protobufdata.Param.DareAward>();
                    labels.Add(key);

                    levels.Add(award.level);
                }

                dict[key].Add(award);
            }

            this.tab = new TabGroup(Find("tabGroup"), SelectHandler, Find("tabTxtG"));


            this.tab.SetData(labels.ToArray());

            var contentT = Find("body/view/content");
            contentRect = contentT.GetComponent<RectTransform>();

            this.baseBg = contentT.Find("bgGroup").GetChild(0);
            this.baseTxtG = contentT.Find("txtGroup").GetChild(0);
            this.baseIconG = contentT.Find("iconGroup").GetChild(0);
            this.faceGroup = contentT.Find("faceGroup");

            // The template parts themselves form row 0; SelectHandler clones further rows from
            // them.
            DareAwardItem awardItem = new DareAwardItem(baseTxtG, baseIconG, faceGroup, baseBg);
            this.itemList = new List<DareAwardItem>();
            this.itemList.Add(awardItem);
        }


        protected override void OnLive()
        {
            base.OnLive();


            SetVisible(true);

            // The first range with level[0] <= roleLevel <= level[1] wins, with both bounds
            // inclusive. If no range matches, the first tab is used.
            for (int i = 0; i < levels.Count; i++)
            {
                var item = levels[i];
                if (item[0] <= Proxies.player.vo.roleLevel && Proxies.player.vo.roleLevel <= item[1])
                {
                    tab.Select(i);
                    break;
                }
            }


            if (tab.IsSelectedNone())
            {
                tab.Select(0);
            }
        }

        void SelectHandler(int idx)
        {
            var key = labels[idx];
            var awards = dict[key];

            int count = awards.Count;

            // Content height is one row pitch per award, so 3 awards give a height of 510.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, count * spY);


            // Rows are only ever added, never destroyed. Each new row clones the three template
            // parts and moves them down by i rows, so row 2 sits 340 below the template.
            for (int i = this.itemList.Count; i < count; i++)
            {
                var pos = i * spY;

                var item1 = GameObject.Instantiate(this.baseBg, this.baseBg.parent);
                var item2 = GameObject.Instantiate(this.baseIconG, this.baseIconG.parent);
                var item3 = GameObject.Instantiate(this.baseTxtG, this.baseTxtG.parent);

                var _p = this.baseBg.localPosition;
                _p.y -= pos;
                item1.localPosition = _p;

                _p = this.baseIconG.localPosition;
                _p.y -= pos;
                item2.localPosition = _p;

                _p = this.baseTxtG.localPosition;
                _p.y -= pos;
                item3.localPosition = _p;

                DareAwardItem awardItem = new DareAwardItem(item3, item2, faceGroup, item1);
                this.itemList.Add(awardItem);
            }

            // Rows beyond the current group's count stay created but hidden, so switching to a
            // smaller tab keeps them for reuse later.
            int lv = Proxies.player.vo.roleLevel;

            //刷新UI渲染
            for (int i = 0; i < this.itemList.Count; i++)
            {
                var item = this.itemList[i];

                if (awards.Count > i)
                {
                    item.Show(awards[i],rank,lv);
                }
                else
                {
                    item.SetActive(false);
                }
            }

        }
    }
}
