/*
 * Four-tab shop panel with tabs for the mall, buying gold, monthly cards and VIP privileges. Show
 * stores the starting tab and mall sub-tab, and OnLive selects that tab and subscribes to VIP,
 * purchase, hint and currency events. OnDead unsubscribes all of them and drops ChargeUI's cached
 * product lists. SelectTab shows one of MallUI, ChargeUI or VipUI and closes the rest. Hint
 * markers appear only on the mall tab.
 */
using System.Collections.Generic;
using framwork.cc;
using mall.model;
using messages;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mall
{
	/// <summary>
	/// 商城
	/// </summary>
	public class Mall : framework.gui.Panel
	{
		int initTab;
		int sTabId;
		public static void Show(int tab = 0, int sTab = 0)
		{
			Mall p = InitPanel<Mall>("mall");
			p.initTab = tab;
			p.sTabId = sTab;
		}

		TabGroup tab;
		mall.ui.MallUI mallUI;
		mall.ui.VipBar vipBar;
		mall.ui.VipUI vipUI;
		mall.ui.ChargeUI chargeUI;

		/// <summary>
		/// Hint markers taken from the pointers children in order; HintUpdate uses the first three.
		/// </summary>
		List<Transform> pointers;
		protected override void InitFace()
		{
			SetTitle(C.c("商城"));
			tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));


			string[] tabData = new string[4] { C.c("商城"), C.c("获得金币"), C.c("超值月卡"), C.c("VIP特权") };
			tab.SetData(tabData, 0, 0);
			


			Transform pointers = Find("pointers");
			this.pointers = new List<Transform>(pointers.childCount);
			for (int i = 0; i < pointers.childCount; i++)
			{
				this.pointers.Add(pointers.GetChild(i));
			}

			mallUI = new mall.ui.MallUI(Find("mall"));
			// Both the bar's power button and ShowPower lead to the VIP tab.
			vipBar = new mall.ui.VipBar(Find("barTxt"), Find("powerBtn"), Find("barBg"), ShowPower);
			vipUI = new mall.ui.VipUI(Find("vip"), vipBar);
			
			chargeUI = new mall.ui.ChargeUI(Find("charge"));
			SetVisible(true, false);
		}
		protected override void OnLive()
		{
			tab.Select(initTab, true);
			
			managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.VIPTB_CHANGE, VipChanged);
			managers.Proxies.pay.AddEventListener(managers.events.PayEvent.PRUCHASED, Pruchased);

			managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.HINT_UPDATE, HintUpdate);
			managers.Proxies.player.AddEventListener("PEARL_CHANGE", CurrencyChanged);
			managers.Proxies.player.AddEventListener("STARFISH_CHANGE", CurrencyChanged);
			managers.Proxies.player.AddEventListener("TONGBAO_CHANGE", CurrencyChanged);
			managers.Proxies.player.AddEventListener("GLORY_CHANGE", CurrencyChanged);

			VipChanged();
			HintUpdate();
		}
		protected override void OnDead()
		{
			managers.Proxies.player.RemoveEventListener("PEARL_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener("STARFISH_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener("TONGBAO_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener("GLORY_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener(managers.events.PlayerEvent.HINT_UPDATE, HintUpdate);

			managers.Proxies.player.RemoveEventListener(managers.events.PlayerEvent.VIPTB_CHANGE, VipChanged);
			managers.Proxies.pay.RemoveEventListener(managers.events.PayEvent.PRUCHASED, Pruchased);
			// Clears ChargeUI's cache so reopening the panel fetches fresh product lists.
			chargeUI.ClearPool();
		}
		void CurrencyChanged(com.jallevia.events.Event e)
		{
			mallUI.ShowCurrency();
		}
		void Pruchased(com.jallevia.events.Event e)
		{
			// After a purchase, Lv2 panels are closed and the cached product lists are dropped so
			// the next view refetches. The VIP tab is then selected.
			framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv2);
			
			chargeUI.ClearPool();
			tab.Select(3);
		}
		/// <summary>
		/// Markers show only while tab 0 is selected: marker 0 if either shop has a hint, marker 1
		/// for randShop and marker 2 for pearlShop. On any other tab every marker is hidden.
		/// </summary>
		void HintUpdate(com.jallevia.events.Event e = null)
		{
			if (tab.selectIdx == 0)
			{
				bool randShop = managers.Proxies.player.hint.randShop;
				bool pearlShop = managers.Proxies.player.hint.pearlShop;
				pointers[0].gameObject.SetActive(randShop || pearlShop);
				pointers[1].gameObject.SetActive(randShop);
				pointers[2].gameObject.SetActive(pearlShop);
			}
			else
			{
				foreach (Transform item in pointers)
				{
					item.gameObject.SetActive(false);
				}
			}
		}
		void VipChanged(com.jallevia.events.Event e=null)
		{
			vipUI.Refresh();
		}
		protected virtual void SelectTab(int index)
		{
			// The VIP bar shows on every tab except the mall.
			vipBar.SetActive(index != 0);
			// Markers are re-evaluated on each tab change, reading tab.selectIdx.
			HintUpdate();
			switch (index)
			{
				case 0:
					mallUI.Show(sTabId);
					chargeUI.Close();
					vipUI.Close();
					break;
				case 1:
					mallUI.Close();
					chargeUI.Show();
					vipUI.Close();
					break;
				case 2:
					mallUI.Close();
					// Tabs 1 and 2 share ChargeUI, which shows either the gold list or the card
					// list.
					chargeUI.ShowCard();
					vipUI.Close();
					break;
				case 3:
					mallUI.Close();
					chargeUI.Close();
					vipUI.Show();
					break;
			}
		}
		void ShowPower()
		{
			vipUI.currLv = null;
			tab.Select(3);
		}
	}
}
