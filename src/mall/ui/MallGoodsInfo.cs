/*
 * Detail panel for the selected shop good. It shows the remaining limit, a quantity picker and the
 * cost, and sends the good id and quantity to the buy callback. Tabs 99 and 98 are fixed bundles:
 * the picker is hidden, the label shows the item name times its count, and the quantity sent is 1.
 * Other tabs use max minus num as the picker range, and tab 97 is labelled as a plain limit
 * instead of a daily one. Show must run before page changes or buy clicks, because those read
 * data.
 */
using System;
using framework;
using framwork.cc;
using framework.gui;
using framework.service;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
using Text = UnityEngine.UI.Text;

namespace mall.ui
{
    public class MallGoodsInfo : uihandler.UIItem
    {
        private MoneyLabel m;
        private PageUI page;
        private Text txt;
        private ShopGoods data;
        private Action<int, int> buyCall;

        private Text numTxt;
        private XButton btn;

        public MallGoodsInfo(Transform transformV, Action<int, int> buy) : base(transformV)
        {
            m = new MoneyLabel(Find("money"), Find("moneyTxt"));
            // PageHandler recomputes the cost whenever the picked quantity changes, and
            // PageNumChange keeps numTxt in step.
            page = new PageUI(Find("page"), null, null, PageHandler, null);
            page.pageNumChange = PageNumChange;
            txt = GetChild<Text>("limitTxt");
            numTxt = GetChild<Text>("numTxt");

            btn = new XButton(Find("btn"), C.c("购买"), ClickBuy, Find("btnTxt"));
            buyCall = buy;
        }

        /// <summary>
        /// Toggles every part together; Show then hides the picker again for bundle tabs.
        /// </summary>
        public override void SetActive(bool bl)
        {
            m.SetActive(bl);
            page.SetActive(bl);
            txt.gameObject.SetActive(bl);

            btn.SetActive(bl);

            numTxt.gameObject.SetActive(bl);
        }

        private void PageNumChange()
        {
            numTxt.text = page.pagenum + "";
        }

        private void PageHandler()
        {
            m.ShowVaule(data.price * page.pagenum, data.currency);
            ShowCost();
        }

        public void Show(ShopGoods shopGoods)
        {
            data = shopGoods;
            SetActive(true);

            if (shopGoods.tab == 99 || shopGoods.tab == 98)
            {
                page.SetActive(false);
                numTxt.gameObject.SetActive(false);
                var item = ItemData.GetItem(shopGoods.itemsn);
                txt.text = DisStyle.GetQualityName(item.name, item.quality) + "×" + shopGoods.count;
            }
            else
            {
                page.SetActive(true);
                numTxt.gameObject.SetActive(true);
                // Example: max 5 and num 2 leave 3, so the picker runs from 1 to 3.
                var remain = shopGoods.max - shopGoods.num;

                if (shopGoods.tab == 97)
                {
                    txt.text = string.Format(C.c("限购:{0}"), remain);
                }
                else
                {
                    txt.text = string.Format(C.c("每日限购:{0}"), remain);
                }

                if (remain > 0)
                {
                    page.UpdatePage(1, remain, 1);
                }
                else
                {
                    // With nothing left, the picker is set to zeros, so the cost shown for
                    // non-bundle tabs becomes 0.
                    page.UpdatePage(0, 0, 0);
                }
            }

            ShowCost();
        }

        private void ShowCost()
        {
            int price;
            // The discount applies only while lefttime is nonzero. Example: price 100 at
            // proportion 0.75 gives ceil(75) = 75, and 0.333 gives ceil(33.3) = 34.
            if (data.proportion < 1 && data.lefttime != 0)
            {
                price = Mathf.CeilToInt(data.price * data.proportion);
            }
            else
            {
                price = data.price;
            }

            numTxt.text = page.pagenum + "";

            if (data.tab == 99 || data.tab == 98)
            {
                m.ShowVaule(price, data.currency);
            }
            else
            {
                // Non-bundle cost scales with quantity; for example, 75 × 3 gives 225.
                m.ShowVaule(price * page.pagenum, data.currency);
            }
        }

        private void ClickBuy()
        {
            // A sold-out good never reaches buyCall. Tab 97 shows a notice, and other tabs show
            // game error 40.
            if (data.max <= data.num)
            {
                if (data.tab == 97)
                {
                    Alert.ShowNotice(C.c("活动商品限量，看看其他商品吧"));
                }
                else
                {
                    Errors.ShowGameError(40);
                }

                return;
            }

            // Bundles always send quantity 1, whatever the picker holds.
            buyCall.Invoke(data.id, (data.tab == 99 || data.tab == 98) ? 1 : page.pagenum);
        }
    }
}
