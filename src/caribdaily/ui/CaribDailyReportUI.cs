/*
 * Shows the daily report as one text block: each Fsa line in data.text is formatted by
 * Proxies.notice.GetFsa and ends with a newline, in message order.
 */
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using messages.down;
using System;
using System.Text;
using managers;

namespace caribdaily.ui
{
    public class CaribDailyReportUI : UIItem
    {
        private Text txt;
        public CaribDailyReportUI(Transform transformV) : base(transformV)
        {
            txt = GetChild<Text>("txt");
        }

        public void Show(YuanyangDailyReport data)
        {
            StringBuilder strB = new StringBuilder();
            foreach (Fsa m in data.text)
            {
                strB.Append(Proxies.notice.GetFsa(m) + Environment.NewLine);
            }
            txt.text = strB.ToString();
        }
    }
}
