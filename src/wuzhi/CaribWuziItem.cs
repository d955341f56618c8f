/*
 * Drives one row of the supply panel, built from separate background, icon, price, button and text
 * transforms. A row is either the free daily row, set up by ShowFree with item left null, or a
 * card row, set up by ShowItem. Refresh reads proxy data to decide which button, count and price
 * to show. ClickGet passes the click to the panel's callback, first asking for a gold confirmation
 * when a card row has no cards in stock.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using framework;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using messages;
using messages.up;
using service.events;
using managers;
using com.jallevia.events;
using uihandler.vo;
using xunbao;
using uihandler;

namespace wuzhi 
{
	public class CaribWuziItem : UIItem
	{
		public  Transform       bg;
		public  Transform       icon;
		public  Transform       money;
		public  Transform       btn;
		private Icon            itemIcon;
		private Text            introTxt;
		private MoneyLabel      m;
		private Text            numTxt;
		public  messages.down.UpdateItem      item;
		private XButton         getBtn;
		private Action<messages.down.UpdateItem>          clickFunc;
		private int             myCount;

		public CaribWuziItem (Transform transformV, Transform baseBg, Transform baseIcon, Transform baseMoney, Transform baseBtn, Transform faceGroup, Action<messages.down.UpdateItem> click) : base (transformV)
		{
			this.bg = baseBg;
			this.icon = baseIcon;
			this.money = baseMoney;
			this.btn = baseBtn;
			this.clickFunc = click;
			// The label transforms are found through this row's own Find; the icon, price and
			// button use the transforms passed in.
			this.itemIcon = new Icon(icon, 100, 100, Find("iconTxt"), faceGroup, null);
			this.introTxt = GetChild<Text>("introTxt");
			this.numTxt = GetChild<Text>("numTxt");
			this.getBtn = new XButton(btn, string.Empty, ClickGet, Find("btnTxt"));
			this.m = new MoneyLabel(money, Find("moneyTxt"));
		}

		private void ClickGet()
		{
			// myCount is set by Refresh, so it reflects the last refresh. The free row and rows
			// with stock skip the confirmation.
			if (myCount > 0 || item == null) 
			{
				this.clickFunc(this.item);
				return;
			}
			Debug.LogWarning(item.itemsn);
			MoneyAlert.Show(string.Format(framwork.cc.C.c("需要花费{0}金币,确定吗?"), item.data.price_tongbao), OkTongbao, null, null, item.data.price_tongbao, 3, null, MonoWapper.LayerDistance.Lv10);
		}

		private void OkTongbao()
		{
			// A confirmed purchase sends the same callback as a stocked click, passing only the
			// item and not the price.
			this.clickFunc(this.item);
		}

		public void ShowFree()
		{
			protobufdata.Param.Vip vo = managers.data.VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel);
			this.introTxt.text = framwork.cc.C.c("每日免费恢复") + "\r\n" + string.Format(framwork.cc.C.c("你是VIP{0},每日可恢复{1}物资"), vo.level, Style.SetColor(vo.wuzi.ToString(), "#00FF00"));
			this.itemIcon.ShowRes("item_wuzika2.jpg");
			this.m.SetActive(false);
			this.numTxt.gameObject.SetActive(false);
			this.Refresh();
		}

		public void ShowItem(int itemsn)
		{
			this.getBtn.SetLabel(framwork.cc.C.c("使用"));
			// Only itemsn is set here; the owned count is looked up separately in Refresh.
			this.item = new messages.down.UpdateItem();
			this.item.itemsn = itemsn;
			this.itemIcon.ShowData(item);
			this.introTxt.text = ProtobufUtils.GetName(this.item) + "\r\n" + string.Format(framwork.cc.C.c("可恢复{0}物资"), Style.SetColor(item.data.value.ToString(), "#00FF00"));
			this.m.SetActive(true);
			this.numTxt.gameObject.SetActive(true);
			this.Refresh();
		}

		public void Refresh()
		{
			if (this.item == null) 
			{
				// On the free row, a dayWuziStatus of 1 shows the claim button; any other value
				// hides it.
				if (Proxies.carib.data.dayWuziStatus == 1) 
				{
					this.getBtn.gameObject.SetActive(true);
					this.getBtn.SetLabel(framwork.cc.C.c("领取"));
				} 
				else 
				{
					this.getBtn.gameObject.SetActive(false);
					this.getBtn.SetLabel(framwork.cc.C.c("已领取"));
				}
				return;
			}
			this.getBtn.gameObject.SetActive(true);
			messages.down.UpdateItem curItem = Proxies.item.GetItemBySn(this.item.itemsn);
			// No entry for this serial number counts as zero owned.
			if (curItem != null) 
			{
				this.myCount = curItem.count;
			}
			else
			{
				this.myCount = 0;
			}
			
			// Owning at least one card shows the count and hides the price; owning none shows the
			// tongbao price instead.
			if (this.myCount > 0) 
			{
				this.numTxt.text = string.Format(framwork.cc.C.c("当前数量:{0}"), myCount);
				this.m.SetActive(false);
				this.numTxt.gameObject.SetActive(true);
			} 
			else 
			{
				this.m.SetActive(true);
				this.m.ShowTongbao(item.data.price_tongbao);
				this.numTxt.gameObject.SetActive(false);
			}
			
		}
	}
}
