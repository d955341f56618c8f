/*
 * One buy slot on the exchange screen. Show fills the icon, price, name and a buy-or-unlock button
 * from a BuyInfo, and caches the goods record and the lock state. UpdateInfo later refreshes the
 * slot against that cache, so Show must run first. The button passes the whole item to the owner's
 * callback, and Pos gives the icon's world position. Close hides every part.
 */
using UnityEngine.UI;
using UnityEngine;

using uihandler;
using System;
using managers;
using static protobufdata.Param;
using DG.Tweening;
using cc = framwork.cc;

namespace exchange.ui
{
	public class CityCargoItem:UIItem
	{
		/// <summary>
		/// The last BuyInfo given to Show or UpdateInfo; it is exposed to the owner together with
		/// the item passed to buyFunc.
		/// </summary>
		public global::messages.down.BuyInfo info;
        public const string icon_path = "UI/图标品质框";
        public const string lock_bg = "图标品质框_8";
        private Icon icon;
		private MoneyLabel money;
		private Action<CityCargoItem> buyFunc;
        XButton btn;
        Text nameTxt;
        readonly Image iconBg;
        /// <summary>
        /// Lock state from the last Show or UpdateInfo; UpdateInfo compares against it to redraw
        /// the icon and name only when it changes.
        /// </summary>
        bool isOpen;
        global::protobufdata.Param.Goods goods;
        
        public CityCargoItem(Transform iconT,Transform moneyT,Transform btnT,Transform faceGroup,Transform btnTxt,Transform nameT,Transform moneyTxt,Transform iconTxt,Action<CityCargoItem> buyCall):base(iconT)
        {
			this.buyFunc = buyCall;
            
            icon = new Icon(iconT,150,150,iconTxt,faceGroup);
            iconBg = iconT.GetComponent<Image>();
			money = new MoneyLabel(moneyT,moneyTxt);
            btn = new XButton(btnT,cc.C.c("买入"),ClickBuyHandler,btnTxt);
            nameTxt = nameT.GetComponent<Text>();
            nameTxt.text = string.Empty;
        }
        
        public global::UnityEngine.Vector3 Pos()
        {
            return iconBg.transform.position;
        }
        
        void ClickBuyHandler()
        {
            this.buyFunc(this);
        }

        /// <summary>
        /// Close also clears the icon's loaded resources, not just its visibility, so the next Show
        /// has to load the icon data again.
        /// </summary>
        public  void Close()
        {
            icon.ClearRes();
            icon.SetActive(false);
            money.SetActive(false);
            btn.SetActive(false);
            nameTxt.gameObject.SetActive(false);
        }

		public void Show(global::messages.down.BuyInfo buyInfo)
		{
            info = buyInfo;
            this.icon.SetActive(true);
            money.SetActive(true);
            btn.SetActive(true);
            nameTxt.gameObject.SetActive(true);
            goods = global::managers.data.GoodsData.GetGoodsById(buyInfo.goodsid);
            // One button serves both open and locked goods; only its label differs between them.
            btn.SetLabel(buyInfo.isOpen? cc.C.c("买入") : cc.C.c("解锁"));
            isOpen = buyInfo.isOpen;
            money.ShowVaule(buyInfo.price,buyInfo.currency);
            btn.gameObject.SetActive(true);
            nameTxt.text = DisStyle.GetQualityName(goods.name, goods.quality);
            if (buyInfo.isOpen)
            {
                icon.ShowData(goods);
                icon.ShowIntro(buyInfo.num);
                // Timed stock: with hightype 1 and a non-empty opentime, the start is parsed from
                // opentime and starttime joined by a space, then compared with
                // Proxies.date.GetNow.
                if (buyInfo.hightype == 1)
                {
                    // An empty opentime returns here, leaving the button visible as a normal buy
                    // button.
                    if(string.IsNullOrEmpty(buyInfo.opentime))
                        return;
                    var start = Convert.ToDateTime(buyInfo.opentime + " " + buyInfo.starttime);
                    var now = Proxies.date.GetNow();
                    var dt = start - now;
                    // dt.Days counts whole days. A start 2 days 5 hours away gives 2, hiding the
                    // button with 2 in its label. A start 1 day 23 hours away gives 1 and falls
                    // through to the empty-stock check.
                    if (dt.Days > 1)
                    {
                        btn.gameObject.SetActive(false);
                        btn.SetLabel(string.Format(cc.C.c("{0}日后有货"), dt.Days));
                    }
                    else if (buyInfo.num == 0 && !string.IsNullOrEmpty(buyInfo.starttime))
                    {
                        btn.gameObject.SetActive(false);
                        btn.SetLabel(string.Format(cc.C.c("{0}有货"), buyInfo.starttime));
                    }
                }
                
            }
            else
            {
                icon.ShowNone();
                // Locked goods show no icon data, and the background is swapped for the lock frame
                // sprite loaded from icon_path.
                iconBg.sprite = Proxies.res.LoadSprite(icon_path,lock_bg);

            }
		}

		/// <summary>
		/// Refreshes price, stock and label in place; icon and name are redrawn only when the lock
		/// state flips, reusing the goods loaded in Show. Open timed stock is redrawn through Show.
		/// </summary>
		public void UpdateInfo(global::messages.down.BuyInfo buyInfo)
		{
            if (buyInfo.isOpen && buyInfo.hightype == 1)
            {
                Show(buyInfo);
                return;
            }
            info = buyInfo;

            money.ShowVaule(buyInfo.price,buyInfo.currency);
            icon.ShowIntro(buyInfo.num);
            btn.SetLabel(buyInfo.isOpen ? cc.C.c("买入") : cc.C.c("解锁"));
            btn.gameObject.SetActive(true);

            if (buyInfo.isOpen != isOpen)
            {
                isOpen = buyInfo.isOpen;
                if (isOpen)
                {
                    icon.ShowData(goods);
                    icon.ShowIntro(buyInfo.num);
                    nameTxt.text = DisStyle.GetQualityName(goods.name,goods.quality);
                    // Unlike Show, this path checks empty stock without hightype or the day count:
                    // num 0 with a starttime hides the button and puts that time in its label.
                    if (buyInfo.num == 0 && !string.IsNullOrEmpty(buyInfo.starttime))
                    {
                        btn.gameObject.SetActive(false);
                        btn.SetLabel(string.Format(cc.C.c("{0}有货"), buyInfo.starttime));
                    }
                    
                }
                else
                {
                    iconBg.sprite = Proxies.res.LoadSprite(icon_path, lock_bg);

                }
            }
		}

    }
}
