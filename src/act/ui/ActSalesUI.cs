/*
 * Drives a list of timed activity rows that serves both award lists (ShowAct) and rank lists
 * (ShowRankAct). Each row is built from the first child of the icon, text, button and background
 * groups. SetItems clones those four for each missing row and moves each one i*spY down. Rows only
 * grow, extra ones are hidden, and offsetH is recomputed from the list length. Rows report claims
 * through getAwardCall. It recomputes one of four player hint flags from the stored award list,
 * chosen by activity type, and then refreshes the hints.
 */
using framwork.cc;
using System;
using System.Collections.Generic;
using System.Linq;
using uihandler;
using uihandler.vo;
using UnityEngine;
using UnityEngine.UI;
using C = framwork.cc.C;

namespace act.ui
{
    /// <summary>
    /// 充值金币活动窗口
    /// </summary>
    public class ActSalesUI : UIItem
    {
        act.model. ActModel pm;

        Transform baseIconG;
        Transform baseTxtG;
        Transform baseBtnG;
        Transform baseBgG;
        Transform faceGroup;
        Transform frontGroup;
        /// <summary>
        /// Row step; row 2 sits 430 below the template.
        /// </summary>
        const int spY = -215;
        public int offsetH;
        List<ActSalesUIItem> itemList;
        public ActSalesUI(Transform transformV, act.model. ActModel pm) : base(transformV)
        {
            this.pm = pm;
            faceGroup = Find("faceGroup");
            frontGroup = Find("frontGroup");
            var iconG = Find("iconGroup");


            var btnG = Find("btnGroup");
            var bgG = Find("bgGroup");
            var txtG = Find("txtG");
            this.itemList = new List<ActSalesUIItem>();

            this.baseIconG = iconG.GetChild(0);
            this.baseTxtG = txtG.GetChild(0);
            this.baseBtnG = btnG.GetChild(0);
            this.baseBgG = bgG.GetChild(0);

            // Row 0 wraps the templates themselves and gets index 0; each cloned row gets its own
            // index.
            ActSalesUIItem item0 = new ActSalesUIItem(0, baseIconG, baseTxtG, baseBtnG, baseBgG, faceGroup, frontGroup, pm,getAwardCall);
            this.itemList.Add(item0);


            // The guide button starts hidden; only ShowRankAct can show it.
            btn = new XButton(Find("btn"), C.c("立即前往"), ClickGuide, Find("btnTxt"));
            btn.SetActive(false);
          


        }

        private void ClickGuide()
        {
            if (currLimitAct == null) return;
            // Only type 17 has a destination; other types do nothing.
            if (currLimitAct.type == 17)
            {
                managers.Proxies.menu.ShowDare();
            }
        }

        private void SetItems(int count)
        {
            // Starts from the current count, so rows are added once and then reused.
            for (int i = itemList.Count; i < count; i++)
            {
                var plusBtnG = UnityEngine.Object.Instantiate(baseBtnG, baseBtnG.parent);

                // Position is copied from the template and only y changes; e.g. i = 2 moves it 430
                // down.
                var t = utils.UnityUtils.Clone(baseBtnG.localPosition);
                t.y += i * spY;
                plusBtnG.localPosition = t;

                var plusTxtG = UnityEngine.Object.Instantiate(baseTxtG, baseTxtG.parent);


                t = utils.UnityUtils.Clone(baseTxtG.localPosition);
                t.y += i * spY;
                plusTxtG.localPosition = t;

                var plusIconG = UnityEngine.Object.Instantiate(baseIconG, baseIconG.parent);


                t = utils.UnityUtils.Clone(baseIconG.localPosition);
                t.y += i * spY;
                plusIconG.localPosition = t;

                var plusBgG = UnityEngine.Object.Instantiate(baseBgG, baseBgG.parent);

                t = utils.UnityUtils.Clone(baseBgG.localPosition);
                t.y += i * spY;
                plusBgG.localPosition = t;

                ActSalesUIItem plusItem = new ActSalesUIItem(i, plusIconG, plusTxtG, plusBtnG,
                        plusBgG, faceGroup, frontGroup, pm,getAwardCall);
                this.itemList.Add(plusItem);
            }
        }

        public void ShowAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedTongbaoWatch data)
        {
            this.currLimitAct = currLimitAct;
            // Award lists never show the guide button.
            btn.SetActive(false);
            // Kept for getAwardCall's hint check.
            tongbaoData = data;
            SetItems(data.awardlist.Count);
            for (int i = 0; i < itemList.Count; i++)
            {
                ActSalesUIItem item = itemList[i];
                if (data.awardlist.Count > i)
                {
                    var info = data.awardlist[i];
                    item.Show(currLimitAct, info);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            var count = data.awardlist.Count;
            // Example: 3 entries give 215+100 = 315; 2 entries give 100.
            this.offsetH = -(count - 2) * spY + 100;
            this.SetActive(true);
        }
        messages.down.TimedTongbaoWatch tongbaoData;

        void getAwardCall()
        {
            // Hint is true when any stored award has status 1; with no stored list it stays false.
            bool hint = false;
            if (tongbaoData != null)
                foreach (var item in tongbaoData.awardlist)
                {
                    if (item.status == 1)
                    {
                        hint = true;
                        break;
                    }
                }
            // Types 13 to 16 each own one hint flag. Any other type leaves the flags unchanged but
            // still triggers UpdateHint.
            switch (currLimitAct.type)
            {
                case 13:
                    managers.Proxies.player.hint.topupDay = hint;
                    break;
                case 14:
                    managers.Proxies.player.hint.costDay = hint;
                    break;
                case 15:
                    managers.Proxies.player.hint.topupMulti = hint;
                    break;
                case 16:
                    managers.Proxies.player.hint.costMulti = hint;
                    break;
                default:
                    break;
            }
            managers.Proxies.player.UpdateHint();
        }

        /// <summary>
        /// Last activity shown by either method; ClickGuide and getAwardCall read it.
        /// </summary>
        messages.down.TimedActUI.TimedActInfo currLimitAct;
        XButton btn;
        public void ShowRankAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedRankWatch data)
        {
            this.currLimitAct = currLimitAct;
            // Only rank activities of type 17 show the guide button, matching ClickGuide.
            btn.SetActive(currLimitAct.type == 17);
            SetItems(data.ranklist.Count);
            for (int i = 0; i < itemList.Count; i++)
            {
                ActSalesUIItem item = itemList[i];
                if (data.ranklist.Count > i)
                {
                    var info = data.ranklist[i];
                    item.ShowRank(currLimitAct, info);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            var count = data.ranklist.Count;
            this.offsetH = -(count - 2) * spY + 100;
            this.SetActive(true);
        }
    }
}
