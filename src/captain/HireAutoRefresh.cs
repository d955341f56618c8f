/*
 * Panel for batch-refreshing the hire list until a captain of a chosen quality appears. Toggles
 * pick the target quality, and a pager steps through fixed batch sizes, with a banner shown only
 * on the largest. The refresh button checks the coin cost against the player's balance and hands
 * quality and batch to HireModel.AutoRefreshPub. The static Show stores the model before calling
 * the private Show, which fills in the free-refresh count.
 */
using System.Collections.Generic;
using captain.model;
using component;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace captain
{
    // 自动刷新
    public class HireAutoRefresh : Panel
    {
        private HireModel pm;
        private PageUI page;

        /// <summary>
        /// Toggle i in the group is tied to qualityList[i], so child order must follow 3, 4, 5.
        /// </summary>
        private readonly int[] qualityList = { 3, 4, 5 };
        /// <summary>
        /// Pager page n selects numList[n - 1]; page 8 of 8 selects 10000.
        /// </summary>
        private readonly int[] numList = { 30, 50, 100, 500, 1000, 2000, 5000, 10000 };
        private Text numTxt;
        private List<ToggleX> tgList;
        private Transform ani;
        public static void Show(HireModel pm)
        {
            HireAutoRefresh panel = InitPanel<HireAutoRefresh>("hireAutoRefresh", LayerDistance.Lv2);
            panel.pm = pm;
            panel.Show();
        }

        protected override void InitFace()
        {
            SetTitle(C.c("自动刷新"));
            tgList = new List<ToggleX>(qualityList.Length);
            var group = Find("group");
            // The group needs at least three children; each toggle's label names the quality it
            // stands for.
            for (int i = 0; i < qualityList.Length; i++)
            {
                var quality = qualityList[i];
                var t = group.GetChild(i);
                var tg = t.GetComponent<ToggleX>();
                tgList.Add(tg);
                t.GetComponentInChildren<Text>().text =
                    DisStyle.GetQualityName(string.Format(C.c("刷出{0}船长为止"), QualityType.GetQualityStr(quality)),
                        quality);
            }
            GetChild<Text>("t0").text = C.c("自动刷新次数");
            new XButton(Find("btn"), C.c("自动刷新"), ClickRefresh, Find("btnTxt"));
            ani = Find("ani");
            GetChild<Text>("ani/txt").text = C.c("必出五星船长!");
            string s = string.Empty;
            s += string.Format(C.c("每次刷新消耗{0}金币"), VariableData.PubNumCost());
            s += "\n";
            s += C.c("刷出目标船长后自动停止");
            s += "\n";
            s += string.Format(C.c("选择{0}次时,必出{1}船长"), Style.SetColor("10000", "#00FF00"),
                DisStyle.GetQualityStr(5));
            GetChild<Text>("tipsTxt").text = s;
            numTxt = GetChild<Text>("numTxt");
            ani.gameObject.SetActive(false);
            // Only the page-change callback is given; prev and next are left to the pager, and
            // PageHandler is called once here to set the initial count text.
            page = new PageUI(Find("page"), null, null, PageHandler);
            page.UpdatePage(1, numList.Length);
            PageHandler();
            SetVisible(true);
        }


        private void PageHandler()
        {
            numTxt.text = numList[page.pagenum - 1].ToString();
            // The banner shows only on the last page, the 10000 batch.
            var last = page.pagenum == numList.Length;
            ani.gameObject.SetActive(last);
        }

        private void Show()
        {
            GetChild<Text>("freeTxt").text = string.Format(C.c("今日免费次数:{0}"),
                (Proxies.player.vo.pubnum + Proxies.player.vo.freeAddpubnum));
        }

        private void ClickRefresh()
        {
            var batch = numList[page.pagenum - 1];
            int quality = 0;
            // The first toggle that is on wins; with none on, quality stays 0 and is still sent.
            for (int i = 0; i < this.tgList.Count; i++)
            {
                var tg = this.tgList[i];
                if (tg.isOn)
                {
                    quality = qualityList[i];
                    break;
                }
            }
         
            // Cost is the per-refresh price times the refreshes not covered by today's free count.
            // Example: price 10, batch 30, 5 free gives 10 × 25 = 250. With more free refreshes
            // than the batch, cost falls to zero or below and the balance check passes.
            int cost = VariableData.PubNumCost() * (batch -
                                                            Proxies.player.vo.pubnum -
                                                            Proxies.player.vo.freeAddpubnum);
            if (
                Proxies.player.Tongbao < cost
            )
            {
                Alert.ShowNotice(C.c("金币不足"));
                return;
            }
            pm.AutoRefreshPub(quality, batch);
        }
    }
}
