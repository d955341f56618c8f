using System.Collections.Generic;
using System.Text;
using framwork.cc;
using mall.model;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mall.ui
{
    /// <summary>
    /// VIP privileges tab: one VIP level a page, with its privileges, its gift and the button that
    /// claims the gift. A gift can be claimed once the player has reached its level, and only once.
    /// </summary>
    public class VipUI : UIItem
    {
        /// <summary>
        /// The level on the page. Null makes the next Show open on the player's own level.
        /// </summary>
        public Vip currLv;

        private VipBar vipBar;
        private VipModel pm;
        private bool loaded;

        private Text titleTxt;
        private Text introTxt;
        private PageUI page;
        private List<Icon> iconList;
        private XButton getBtn;

        public VipUI(Transform transformV, VipBar vipBar) : base(transformV)
        {
            this.vipBar = vipBar;
            pm = new VipModel(GiftDone, InitDone);

            titleTxt = GetChild<Text>("titleTxt");
            introTxt = GetChild<Text>("introTxt");
            page = new PageUI(Find("page"), ClickPrev, ClickNext);

            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            Transform iconG = Find("iconG");
            iconList = new List<Icon>(iconG.childCount);
            for (int i = 0; i < iconG.childCount; i++)
            {
                iconList.Add(new Icon(iconG.GetChild(i), 100, 100, null, faceGroup, frontGroup));
            }
            getBtn = new XButton(Find("getBtn"), C.c("领取"), ClickGet, Find("getBtnTxt"));
            SetActive(false);
        }

        /// <summary>
        /// The claimed gifts are asked for on the first Show; the page opens when they arrive.
        /// </summary>
        public void Show()
        {
            if (currLv == null)
            {
                // A player below VIP1 is shown VIP1, the first level with privileges.
                currLv = VipData.GetDataByVipLevel(Mathf.Max(1, Proxies.player.vo.vipLevel));
            }
            if (!loaded)
            {
                pm.VipUI();
                return;
            }
            SetActive(true);
            ShowLv();
        }

        public void Close()
        {
            SetActive(false);
        }

        /// <summary>
        /// Called when the player's VIP level or progress changes: the bar and, when open, the
        /// page's claim button follow.
        /// </summary>
        public void Refresh()
        {
            vipBar.Refresh();
            if (gameObject.activeSelf && currLv != null && loaded)
            {
                ShowLv();
            }
        }

        private void InitDone()
        {
            loaded = true;
            SetActive(true);
            ShowLv();
        }

        private void GiftDone()
        {
            ShowLv();
        }

        private void ShowLv()
        {
            page.UpdatePage(currLv.level, VipData.vipList[VipData.vipList.Count - 1].level);
            titleTxt.text = string.Format(C.c("VIP{0}特权"), currLv.level);
            StringBuilder sb = new StringBuilder();
            foreach (string line in currLv.intro)
            {
                sb.Append(line).Append("\n");
            }
            introTxt.text = sb.ToString();

            for (int i = 0; i < iconList.Count; i++)
            {
                Icon icon = iconList[i];
                if (currLv.item.Count > i)
                {
                    UpdateItem it = new UpdateItem();
                    it.itemsn = currLv.item[i].itemsn;
                    it.count = currLv.item[i].count;
                    icon.SetActive(true);
                    icon.ShowData(it);
                }
                else
                {
                    icon.SetActive(false);
                }
            }

            bool got = pm.vipList.Contains(currLv.level);
            getBtn.SetActive(currLv.item.Count > 0);
            getBtn.SetLabel(got ? C.c("已领取") : C.c("领取"));
            getBtn.SetDisabel(got || Proxies.player.vo.vipLevel < currLv.level);
        }

        private void ClickPrev()
        {
            ShowOther(currLv.level - 1);
        }

        private void ClickNext()
        {
            ShowOther(currLv.level + 1);
        }

        private void ShowOther(int level)
        {
            Vip vip = VipData.GetDataByVipLevel(level);
            if (vip == null)
            {
                return;
            }
            currLv = vip;
            ShowLv();
        }

        private void ClickGet()
        {
            if (Proxies.player.vo.vipLevel < currLv.level)
            {
                Alert.ShowNotice(string.Format(C.c("达到VIP{0}才能领取"), currLv.level));
                return;
            }
            pm.GetVipGift(currLv.level);
        }
    }
}
