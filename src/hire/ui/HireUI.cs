/*
 * Hire list view. Show asks HireModel for the hire history, and WatchDone fills the history text
 * and makes the view visible. RefreshHeros, set as the model's refreshPubList callback, draws the
 * offered captains as one large card when any is quality 4 or higher, or as rows of small items
 * otherwise, then updates the free count or coin price and the owned-captain count. Hiring, single
 * refresh and auto refresh all go through one HireModel, which is also passed to the auto-refresh
 * panel.
 */
using System.Collections.Generic;
using captain.ui;
using captain;
using captain.model;
using framework.gui;
using framework.mvc;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using managers.vo;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace hire.ui
{
    //主界面
    public class HireUI : UIItem
    {
        private List<HireItem> itemList;
        private HireBigItem bigItem;
        private Text numTxt;
        private Text freeTxt;
        private MoneyLabel money;
        /// <summary>
        /// The auto-refresh panel receives this same instance, so its results come back through
        /// RefreshHeros.
        /// </summary>
        private HireModel pm = new HireModel();

        /// <summary>
        /// Set by RefreshHeros; Refresh reads it to ask before discarding a high-quality offer.
        /// </summary>
        private bool showBig;
        private ScrollText historyTxt;

        private Transform iconGroupList;
        private Transform faceGroupLite;
        private Transform btnGroupLite;
        private Transform moneyGroupLite;
        private Transform bgGroupLite;
        private Transform txtGroupLite;
        public HireUI(Transform transformV) : base(transformV)
        {
            pm.watchDone = WatchDone;
            pm.refreshPubList = RefreshHeros;

            iconGroupList = Find("iconGroupLite");
            faceGroupLite = Find("faceGroupLite");
            btnGroupLite = Find("btnGroupLite");
            moneyGroupLite = Find("moneyGroupLite");
            bgGroupLite = Find("bgGroupLite");
            txtGroupLite = Find("txtGroupLite");

            // The slot count comes from bgGroupLite; the icon, button, money and text groups need
            // a child at each of those indices.
            int count = bgGroupLite.childCount;
            itemList = new List<HireItem>(count);
            for (int i = 0; i < count; i++)
            {
                HireItem item = new HireItem(iconGroupList.GetChild(i), faceGroupLite, btnGroupLite.GetChild(i), moneyGroupLite.GetChild(i), txtGroupLite.GetChild(i), bgGroupLite.GetChild(i), HireCaptain);
                itemList.Add(item);
            }
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
            bigItem = new HireBigItem(Find("heroBig"), HireCaptain);

            numTxt = GetChild<Text>("numTxt");
            freeTxt = GetChild<Text>("freeTxt");
            new XButton(Find("btn"), C.c("刷新一次"), Refresh, Find("btnTxt"));
            new XButton(Find("btnAuto"), C.c("自动刷新"), AutoRefresh, Find("btnAutoTxt"));
            historyTxt = new ScrollText(Find("historyTxt"));
        }

        // 显示
        public void Show()
        {
            pm.PubWatch();
        }

        private void WatchDone(PubWatch data)
        {
            string s = string.Empty;
            foreach (var txt in data.text)
            {
                s += Proxies.notice.GetFsa(txt) + "\n\n";
            }
            historyTxt.SetText(s);
            SetActive(true);
        }

        private void RefreshHeros(List<int> pubList)
        {
            showBig = false;
            int length = pubList.Count;
            List<Commando> heroList = new List<Commando>(length);
            Commando bigBangCommando = null; //大Bang
            // Every quality 4+ captain calls bigItem.Show, so the last one stays shown, while the
            // animation uses the first captain of the highest quality. Example qualities 3, 5, 4:
            // the card shows the 4, the animation uses the 5.
            for (int i = 0; i < length; i++)
            {
                int id = pubList[i];
                Commando comd = CaptainData.GetCommando(id);
                heroList.Add(comd);
                if (comd.quality >= 4)
                {
                    showBig = true;
                    bigItem.Show(comd);
                }
                if (bigBangCommando == null || comd.quality > bigBangCommando.quality)
                {
                    bigBangCommando = comd;
                }
            }
            // 飘色块动画
            if (bigBangCommando != null && bigBangCommando.quality > 2)
            {
                Proxies.ani.ShowCaptainQualityAni(bigBangCommando.quality, bigBangCommando.capacity);
            }
            bigItem.SetActive(showBig);
            iconGroupList.gameObject.SetActive(!showBig);
            faceGroupLite.gameObject.SetActive(!showBig);
            btnGroupLite.gameObject.SetActive(!showBig);
            moneyGroupLite.gameObject.SetActive(!showBig);
            bgGroupLite.gameObject.SetActive(!showBig);
            txtGroupLite.gameObject.SetActive(!showBig);
            if (!showBig)
            {
                // Slots beyond the offer count are closed; offers beyond the slot count are not
                // drawn.
                for (int i = itemList.Count, j = 0; j < i; j++)
                {
                    HireItem item = itemList[j];
                    if (length > j)
                    {
                        item.Show(heroList[j]);
                    }
                    else
                    {
                        item.Close();
                    }
                }
            }
            //免费次数
            if (Proxies.player.vo.pubnum + Proxies.player.vo.freeAddpubnum > 0)
            {
                freeTxt.text = string.Format(C.c("今日免费次数:{0}"),
                    (Proxies.player.vo.pubnum + Proxies.player.vo.freeAddpubnum));
                freeTxt.gameObject.SetActive(true);
                money.SetActive(false);
            }
            else
            {
                freeTxt.gameObject.SetActive(false);
                money.SetActive(true);
                money.ShowTongbao(Proxies.player.vo.pubnumTongbao);
            }
            numTxt.text = string.Format(C.c("已有船长:{0}/{1}"), Proxies.captain.captainlist.Count, pm.captainMax);
        }

        /// <summary>
        /// 雇佣船长
        /// </summary>
        /// <param name="pubid"></param>
        private void HireCaptain(int pubid)
        {
            pm.Hire(pubid);
        }

        private void AutoRefresh()
        {
            HireAutoRefresh.Show(pm);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            // The confirm button runs pm.RefreshPub directly, so declining leaves the current
            // offer in place.
            if (showBig)
            {
                Alert.Show(C.c("有高品质船长,是否刷新"), pm.RefreshPub, null, null, C.c("仍然刷新"), null, MonoWapper.LayerDistance.Lv10);
            }
            else
            {
                pm.RefreshPub();
            }
        }

        // 关闭
        public void Close()
        {
            SetActive(false);
        }
    }
}
