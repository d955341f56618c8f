using System.Collections.Generic;
using mall.model;
using managers;
using messages.down;
using uihandler;
using UnityEngine;

namespace mall.ui
{
    /// <summary>
    /// Shop tab of the mall: one tab per shop tab the server sends, a grid of the selected tab's
    /// goods, the purchase panel of the selected goods and the player's amount of the tab's
    /// currency. Show asks the server for the shop, and the view opens when the reply arrives.
    /// </summary>
    public class MallUI : UIItem
    {
        protected MallModel pm;
        /// <summary>
        /// Id of the shop tab (ShopTab.id) to open on; an id the shop does not have opens the
        /// first tab.
        /// </summary>
        protected int sTab;

        private TabGroup tab;
        private MallContent content;
        private MallGoodsInfo info;
        private MoneyLabel money;

        private ShopEnter data;
        private ShopGoods selected;

        public MallUI(Transform transformV) : base(transformV)
        {
            pm = new MallModel();
            pm.shopEnterCall = ShopEnterDone;
            pm.shopBuyCall = ShopBuyDone;

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));
            content = new MallContent(Find("goods/view/content"), SelectGoods);
            info = new MallGoodsInfo(Find("info"), Buy);
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
            SetActive(false);
        }

        public virtual void Show(int sTab = 0)
        {
            this.sTab = sTab;
            pm.ShopEnter();
        }

        public void Close()
        {
            SetActive(false);
        }

        protected virtual void Buy(int shopid, int count)
        {
            pm.ShopBuy(shopid, count);
        }

        /// <summary>
        /// Shows the player's amount of the currency the selected tab sells in.
        /// </summary>
        public void ShowCurrency()
        {
            List<ShopGoods> goods = GetTabGoods();
            if (goods == null || goods.Count == 0)
            {
                money.SetActive(false);
                return;
            }
            int currency = goods[0].currency;
            long num = currency == managers.constant.CurrencyType.TYPE_GLORY ? Proxies.player.vo.glory : Proxies.player.GetCurrency(currency);
            money.SetActive(true);
            money.ShowVaule(num, currency);
        }

        private void ShopEnterDone(ShopEnter data)
        {
            this.data = data;
            string[] labels = new string[data.tablist.Count];
            int idx = 0;
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i] = data.tablist[i].name;
                if (data.tablist[i].id == sTab)
                {
                    idx = i;
                }
            }
            tab.SetData(labels);
            SetActive(true);
            // Forced, so the goods are redrawn even when the same tab was open before.
            tab.Select(idx, true);
        }

        private void SelectTab(int index)
        {
            selected = null;
            info.SetActive(false);
            content.Show(GetTabGoods());
            ShowCurrency();
        }

        /// <summary>
        /// The goods of the selected tab in their shop order, or null before the shop has arrived.
        /// </summary>
        private List<ShopGoods> GetTabGoods()
        {
            if (data == null || tab.selectIdx < 0 || tab.selectIdx >= data.tablist.Count)
            {
                return null;
            }
            int tabId = data.tablist[tab.selectIdx].id;
            List<ShopGoods> list = data.goodslist.FindAll(g => g.tab == tabId);
            list.Sort((x, y) => x.order.CompareTo(y.order));
            return list;
        }

        private void SelectGoods(MallGoodsItem item)
        {
            selected = item.shopGoods;
            info.Show(selected);
        }

        private void ShopBuyDone(ShopBuy result)
        {
            // The bought entry comes back with its new counts and replaces the old one.
            ShopGoods goods = result.updateGoods;
            if (goods == null || data == null)
            {
                return;
            }
            int i = data.goodslist.FindIndex(g => g.id == goods.id);
            if (i < 0)
            {
                return;
            }
            data.goodslist[i] = goods;
            content.Show(GetTabGoods());
            if (selected != null && selected.id == goods.id)
            {
                selected = goods;
                info.Show(goods);
            }
            else
            {
                selected = null;
                info.SetActive(false);
            }
        }
    }
}
