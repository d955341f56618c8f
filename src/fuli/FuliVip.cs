/*
 * Fixed vip offer section: the constructor fills every label once, including the vip experience
 * amount from VariableData, and the claim button acts according to fuliVip.
 */
using fuli.model;
using framwork.cc;
using framework.utils;
using managers;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace fuli
{
    public class FuliVip : UIItem
    {
        FuliModel pm;
        public FuliVip(Transform transformV, FuliModel pm)
            : base(transformV)
        {
            this.pm = pm;

            string exp = string.Format(C.c("次日登录免费送 {0}"), "VIP1".SetSize("60"));
            exp += string.Format(C.c("({0}VIP经验)"), managers.data.VariableData.FuliVipExp()).SetColor("#FFB900FF");
            GetChild<Text>("t0").text = exp;
            GetChild<Text>("t1").text = string.Format(C.c("{0}银币"), 5000);
            GetChild<Text>("t2").text = C.c("副本战利品格子+1");
            GetChild<Text>("t3").text = C.c("快速战斗特权");
            GetChild<Text>("t4").text = C.c("可进【初级材料天关】");
            GetChild<Text>("t5").text = C.c("蓝色装备×4");
            GetChild<Text>("t6").text = C.c("更多10项特权");

            new XButton(Find("btn"), C.c("领取"), ClickGetAward, Find("btnTxt"));
        }
        /// <summary>
        /// fuliVip 0 only shows a notice, 2 sends the claim through FuliModel.GetFuliVip, and any
        /// other value does nothing.
        /// </summary>
        void ClickGetAward()
        {
            if (Proxies.player.vo.fuliVip == 0)
            {
                Alert.ShowNotice(C.c("明日登录游戏即可领取"));
                return;
            }
            if (Proxies.player.vo.fuliVip == 2)
            {
                pm.GetFuliVip();
            }
        }
    }
}
