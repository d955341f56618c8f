/*
 * Shows a paged table of formulas. Each row gives the product goods, the first player to unlock
 * it, the number of unlockers and the player's own rank. Show asks the model for ranking data, and
 * the model calls WatchDone through rankWatchDone, which draws the current page and makes the tab
 * visible. Paging buttons redraw from the model's already loaded rankList.
 */
using formula.model;
using List = System.Collections.Generic.List<protobufdata.Param.Formula>;
using INFO = messages.down.FormulaWatch.RankInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using framwork.cc;
using protobufdata;
using utils;

namespace formula.ui
{
    public class FormulaIntroTab : UIItem
    {
        private Transform bg;
        private formula.model.FormulaModel pm;
        private List<FormulaIntroItem> itemList;
        private PageUI page;
   
        public FormulaIntroTab(Transform transformV, Transform bg,FormulaModel pm) : base(transformV)
        {
            this.bg = bg;
            this.pm = pm;
            pm.rankWatchDone = WatchDone;
            GetChild<Text>("t0").text = C.c("货物");
            GetChild<Text>("t1").text = C.c("首位解锁者");
            GetChild<Text>("t2").text = C.c("已解锁人数");
            GetChild<Text>("t3").text = C.c("我的名次");
            Transform rankG = Find("rankG");
            int num = rankG.childCount;
            itemList = new List<FormulaIntroItem>(num);
            for (int i = 0; i < num; i++) {
                Transform itemV = rankG.GetChild(i);
                FormulaIntroItem item = new FormulaIntroItem(itemV);
                itemList.Add(item);
            }
            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));
            // The page count is formulas divided by rows, rounded up. For example, 23 formulas
            // with 10 rows give 3 pages.
            page.UpdatePage(1, Mathf.CeilToInt((float)managers.data.FormulaData.formula.Count / itemList.Count), 1);
        }
        private void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount, 1);
            ShowRank();
        }
        private void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount, 1);
            ShowRank();
        }
        /// <summary>
        /// 显示货物列表
        /// </summary>
        public void Show()
        {
            pm.FormulaWatch();
        }


        public void Close()
        {
            SetActive(false);
        }
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }
        private void WatchDone()
        {
            ShowRank();
            SetActive(true);
        }
        /// <summary>
        /// 刷新排名
        /// </summary>
        private void ShowRank()
        {
            // The page starts at (page-1)*rows. For example, page 2 with 10 rows starts at index
            // 10. Rows past the end of the returned list are hidden.
            List forumulaList = ObjectUtils.GetRangeList<Param.Formula>(managers.data.FormulaData.formula, (page.pagenum - 1) * itemList.Count, itemList.Count);
            for (int i = 0; i < itemList.Count; i++)
            {
                FormulaIntroItem item = itemList[i];
                if (forumulaList.Count > i)
                {
                    item.Show((Param.Formula)forumulaList[i], GetInfo((Param.Formula)forumulaList[i]));
                }
                else
                {
                    item.Close();
                }
            }
        }
       
        /// <summary>
        /// A formula missing from rankList gets a new empty record instead of null, so each row can
        /// always be filled.
        /// </summary>
        private INFO GetInfo(Param.Formula formula)
        {
            INFO info = null;
            foreach (INFO rank in pm.rankList)
            {
                if (rank.id == formula.id)
                {
                    info = rank;
                    break;
                }
            }
            if (info == null)
            {
                info = new INFO();
            }
            return info;
        }
    }

    public class FormulaIntroItem
    {
        private Text goodsTxt;
        private Text roleTxt;
        private Text numTxt;
        private Text rankTxt;
        private GameObject gameObject;
        public FormulaIntroItem(Transform itemT)
        {
            gameObject = itemT.gameObject;
            goodsTxt = itemT.GetChild(0).GetComponent<Text>();
            roleTxt = itemT.GetChild(1).GetComponent<Text>();
            numTxt = itemT.GetChild(2).GetComponent<Text>();
            rankTxt = itemT.GetChild(3).GetComponent<Text>();
        }
        public void Show(Param.Formula formula, INFO info)
        {
            // The goods entry is reached through the product item's value, used as the goods id.
            Param.Goods goods = managers.data.GoodsData.GetGoodsById((int)managers.data.ItemData.GetItem(formula.product).value);
            goodsTxt.text = DisStyle.GetQualityName(goods.name, goods.quality);
            // An empty rolename means no one has unlocked the formula, so placeholder text is
            // shown.
            if (string.IsNullOrEmpty(info.rolename))
            {
                roleTxt.text = C.c("无");
            }
            else
            {
                roleTxt.text = DisStyle.GetRoleName(info.rolename, info.server, true, (int)info.titleId);
            }
            numTxt.text = info.num.ToString();
            // A negative rank means the player has no rank, and placeholder text replaces the
            // number.
            rankTxt.text = info.rank < 0 ? C.c("无") : info.rank.ToString();
            gameObject.SetActive(true);
        }
        public void Close()
        {
            gameObject.SetActive(false);
        }
    }

}
