/*
 * Shows the welfare activity. The rule text is filled with the interval in minutes and a count.
 * The icon shows only the first award item, and then the panel is made visible.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using messages.down;
using framwork.cc;
using uihandler;
using framework.utils;
using managers.data;
using managers;

namespace act.ui
{
    public class ActWelfareUI : UIItem
    {

        private Text introTxt;

        private Icon awardIcon;

        public ActWelfareUI(Transform transformV) : base(transformV)
        {
            this.GetChild<Text>("t0").text = C.c("活动规则");
            this.awardIcon = new Icon(Find("awardIcon"), 128, 128, null, Find("faceGroup"), Find("frontGroup"));
            introTxt = this.GetChild<Text>("introTxt"); 
        }

        public void ShowAct(TimedActUI.TimedActInfo currLimitAct, TimedWelfareWatch data)
        {
            // The interval is divided by 60 and passed through Mathf.RoundToInt, which sends
            // halves to the even number: 150 gives 2, and 90 gives 2.
            introTxt.text = String.Format(TextData.GetTxt(TextData.WELFARE), Mathf.RoundToInt(data.interval/60f),data.num);
            UpdateItem item = new UpdateItem();
            // Only item[0] is shown, so data.item must hold at least one entry.
            item.itemsn = data.item[0].id;
            awardIcon.ShowData(item);
            SetActive(true);
        }
    }
}
