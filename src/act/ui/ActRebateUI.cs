/*
 * Shows a rebate activity: the amount spent or recharged, the rebate it earns and, for recharge
 * activities, a claim button. ShowAct stores the activity and watch and reads only the first award
 * entry. After a claim, AwardDone refreshes the panel in place.
 */
using framework.utils;
using framwork.cc;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using C = framwork.cc.C;

namespace act.ui
{
    public class ActRebateUI : UIItem
    {
        Text titleTxt;
        MoneyLabel m0;
        MoneyLabel m1;
        Text t0;
        Text t1;
        XButton btn;
        act.model. ActModel pm;
        public ActRebateUI(Transform transformV, act.model. ActModel pm) : base(transformV)
        {
            this.pm = pm;
            titleTxt = GetChild<Text>("titleTxt");
            t0 = GetChild<Text>("t0");
            t1 = GetChild<Text>("t1");

            m0 = new MoneyLabel(Find("m0"), Find("mTxt0"));
            m1 = new MoneyLabel(Find("m1"), Find("mTxt1"));
            btn = new XButton(Find("btn"), C.c("领取"), ClickGetAward, Find("btnTxt"));
        }
        messages.down.TimedActUI.TimedActInfo act;
        messages.down.TimedRebateWatch data;
        public void ShowAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedRebateWatch data)
        {
            this.act = currLimitAct;
            this.data = data;
            // Requires at least one award entry; only the first is used.
            var rebateInfo = data.awardlist[0];
            var typeStr = managers.constant.CurrencyType.GetName(rebateInfo.currency).SetColor("#DFAC59");
            // Proportion shown as a floored percentage, e.g. 0.15 shows 15%.
            var numStr = Mathf.FloorToInt(rebateInfo.proportion * 100) + "%";
            var styleNumStr = numStr.SetSize("70").SetColor("#00FF00");
            m0.ShowTongbao(rebateInfo.num);
            // The rebate is floored: num 999 at 0.15 gives 149.85, shown as 149.
            int r = Mathf.FloorToInt(rebateInfo.num * rebateInfo.proportion);
            m1.ShowVaule(r, rebateInfo.currency);
            // Type 25 is the spend variant and has no claim button. Every other type shows the
            // button only when the rebate is above 0.
            if (currLimitAct.type == 25)
            {
                titleTxt.text = string.Format(C.c("全场消费金币，次日通过邮件返还{0} {1}"), typeStr, styleNumStr);
                t0.text = C.c("今日花费");
                t1.text = C.c("明日可返");
                btn.SetActive(false);
            }
            else
            {
                titleTxt.text = string.Format(C.c("充值金币，可立即领取{0} {1}"), typeStr, styleNumStr);
                t0.text = C.c("已充值");
                t1.text = C.c("返利");
                btn.SetActive(r > 0);
            }
            SetActive(true);
        }
        private void ClickGetAward()
        {
            pm.TimedRebateAward(act.id,AwardDone);
        }

        /// <summary>
        /// Replaces the list contents inside the same watch object with the server result, then
        /// re-renders with the stored activity.
        /// </summary>
        private void AwardDone(messages.down.TimedRebateAward result)
        {
            data.awardlist.Clear();
            data.awardlist.AddRange(result.awardlist);
            this.ShowAct(act, data);
        }
    }
}
