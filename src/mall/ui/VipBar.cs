using System;
using framwork.cc;
using managers;
using managers.data;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace mall.ui
{
    /// <summary>
    /// The VIP progress bar above the mall tabs: the player's VIP level, how many coins are still
    /// needed for the next level, and a fill showing the progress. The power button, which may be
    /// missing, calls showPower.
    /// </summary>
    public class VipBar : uihandler.UIItem
    {
        private Text txt;
        private Text introTxt;
        private Transform barBg;
        private Image bar;
        private Transform powerBtn;
        private Action showPower;

        public VipBar(Transform barTxt, Transform powerBtn, Transform barBg, Action showPower) : base(barTxt)
        {
            this.txt = GetChild<Text>("txt");
            this.introTxt = GetChild<Text>("introTxt");
            this.barBg = barBg;
            this.bar = barBg.Find("bar").GetComponent<Image>();
            this.powerBtn = powerBtn;
            this.showPower = showPower;
            if (powerBtn != null)
            {
                powerBtn.GetComponent<Button>().onClick.AddListener(ClickPower);
            }
        }

        private void ClickPower()
        {
            showPower();
        }

        /// <summary>
        /// Shows the player's level and the progress towards the next one. At the top level the
        /// bar is full.
        /// </summary>
        public void Refresh()
        {
            int vipLv = Proxies.player.vo.vipLevel;
            int vtb = Proxies.player.vo.vtb;
            txt.text = "VIP " + vipLv;
            Vip next = VipData.GetDataByVipLevel(vipLv + 1);
            if (next == null)
            {
                introTxt.text = C.c("已达到最高VIP等级");
                bar.fillAmount = 1;
                return;
            }
            // vtb is the progress made inside the current level, next.tongbao what the next level
            // costs.
            introTxt.text = string.Format(C.c("再购买{0}金币即可升级到VIP{1}"), next.tongbao - vtb, next.level);
            bar.fillAmount = next.tongbao > 0 ? Mathf.Clamp01((float)vtb / next.tongbao) : 1;
        }

        public override void SetActive(bool bl = true)
        {
            base.SetActive(bl);
            barBg.gameObject.SetActive(bl);
            if (powerBtn != null)
            {
                powerBtn.gameObject.SetActive(bl);
            }
        }
    }
}
