/*
 * Shows the next level-task reward. Show looks up the task's LevelAward through LvData, fills the
 * reward icons and target level, and estimates how many trades remain. ClickGetAward blocks claims
 * below the award level; otherwise it submits through FuliModel with Show as the callback, so the
 * section refreshes with the next task.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using managers;
using messages.down;

using static protobufdata.Param;
using framwork.cc;
using framework.utils;
namespace fuli
{
    public class FuliLv : UIItem
    {
        fuli.model.FuliModel pm;
        List<Icon> iconlist;
        Text tipsTxt;
        Text t1;
        public FuliLv(Transform transformV, fuli.model.FuliModel pm)
            : base(transformV)
        {
            this.pm = pm;
            Transform iconTf = Find("icons");
            Transform checkTf = Find("faceGroup");
            Transform txtTf = Find("iconTxtGroup");
            Transform frameTf = Find("frontGroup");
            // Icons are 125 by 125 and use both the face and frame groups; txtTf needs at least as
            // many children as iconTf.
            iconlist = new List<Icon>(iconTf.childCount);
            for (int i = 0; i < iconTf.childCount; i++)
            {
                Icon icon = new Icon(iconTf.GetChild(i), 125, 125, txtTf.GetChild(i), checkTf, frameTf);
                iconlist.Add(icon);
            }
            new XButton(Find("btn"), C.c("领 取"), ClickGetAward, Find("btnTxt"));
            tipsTxt = GetChild<Text>("tipsTxt");
            GetChild<Text>("t0").text = C.c("等级大礼包");
            t1 = GetChild<Text>("t1");
        }
        void ClickGetAward()
        {
            // Uses fuliLevelTask without a null check; Show hides the whole section when the task
            // is null.
            protobufdata.Param.LevelAward award = managers.data.LvData.GetAwardById(Proxies.player.vo.fuliLevelTask.id);
            if (Proxies.player.vo.roleLevel < award.level)
            {
                Alert.ShowNotice(string.Format(C.c("升至{0}等级可领取"), award.level));
                return;
            }
            pm.LevelTaskSubmit(Show);
        }

        public void Show()
        {
            if (Proxies.player.vo.fuliLevelTask == null)
            {
                SetActive(false);
                return;
            }
            protobufdata.Param.LevelAward awardInfo = managers.data.LvData.GetAwardById(Proxies.player.vo.fuliLevelTask.id);

            DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo() { money = awardInfo.money, items = awardInfo.item.GetItems(), fbnum = awardInfo.fb_num, feiqian = awardInfo.feiqian, pearl = awardInfo.pearl, shelly = awardInfo.shell, snum = awardInfo.sell_num, iconList = this.iconlist });

            t1.text = string.Format(framwork.cc.C.c("升至{0}等级可领取"), (awardInfo.level.ToString()).SetColor("#00FF00"));




            int currentLv = Proxies.player.vo.roleLevel;


            // At or above the award level the tip is cleared, since the reward can already be
            // claimed.
            if (currentLv >= awardInfo.level)
            {
                tipsTxt.text = string.Empty;
            }
            else
            {
                // For each level step, adds the honor still needed divided by ex_honor of the
                // level being left, then rounds the total up. Example, level 5 to 7: level 6 honor
                // 100, player honor 40 and level 5 ex_honor 20 give 3; level 7 honor 150 and level
                // 6 ex_honor 25 give 6; total 9 trades.
                float honor = 0;
                for (int lv = currentLv; lv < awardInfo.level; lv++)
                {
                    protobufdata.Param.Level levelInfo = managers.data.LvData.GetLevelByLv(lv);
                    protobufdata.Param.Level nextInfo = managers.data.LvData.GetLevelByLv(lv + 1);
                    // Stops at the last defined level, so the estimate covers only levels that
                    // exist in the table.
                    if (nextInfo == null)
                    {
                        break;
                    }
                    int needExp = nextInfo.honor;
                    if (lv == currentLv)
                    {
                        // Player honor is subtracted only for the first step, so it counts as
                        // progress within the current level alone.
                        needExp -= Proxies.player.vo.honor;
                    }
                    float need = needExp * 1f / levelInfo.ex_honor;
                    honor += need;
                }


                tipsTxt.text = string.Format(framwork.cc.C.c("当前等级{0},再完成{1}次贸易可升级"), currentLv.ToString().SetColor("#00FF00"), Mathf.CeilToInt(honor).ToString().SetColor("#00FF00"));
            }
        }
    }
}
