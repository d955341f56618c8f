/*
 * Two-tab shop panel, with a mall tab and a VIP privileges tab, built on CaribMallUI. Show records
 * the starting tab and mall sub-tab on the instance, and OnLive selects that tab. SelectTab opens
 * one view and closes the other. While live, the panel listens for VIP and four currency events
 * from the player proxy and refreshes the matching view; OnDead removes the same five listeners.
 */
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;

namespace mall
{
	public class IxlenoMall : framework.gui.Panel
	{
		int initTab;
		int sTabId;
		/// <summary>
		/// sTab is the mall sub-tab passed to MallUI.Show whenever tab 0 is selected.
		/// </summary>
		public static void Show(int tab = 0, int sTab = 0)
		{
			IxlenoMall p = InitPanel<IxlenoMall>("ixleno/caribmall");
			p.initTab = tab;
			p.sTabId = sTab;
		}
		TabGroup tab;
		mall.ui.MallUI mallUI;
		mall.ui.VipBar vipBar;
		mall.ui.VipUI vipUI;
		protected override void InitFace()
		{

			SetTitle(C.c("商城"));
			tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));

			string[] tabData = new string[2] { C.c("商城"), C.c("VIP特权")  };
			tab.SetData(tabData, 0, 0);
			
			
			Transform pointers = Find("pointers");
			// This panel hides the hint markers and never shows them again.
			pointers.gameObject.SetActive(false);

			mallUI = new mall.ui.CaribMallUI(Find("mall"));
			// No power button is passed here; ShowPower is still the callback that jumps to the
			// VIP tab.
			vipBar = new mall.ui.VipBar(Find("barTxt"), null, Find("barBg"), ShowPower);
			vipUI = new mall.ui.VipUI(Find("vip"), vipBar);

			SetVisible(true, false);
		}
		protected override void OnLive()
		{
			tab.Select(initTab, true);
			
			managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.VIPTB_CHANGE, VipChanged);
			managers.Proxies.player.AddEventListener("PEARL_CHANGE", CurrencyChanged);
			managers.Proxies.player.AddEventListener("STARFISH_CHANGE", CurrencyChanged);
			managers.Proxies.player.AddEventListener("TONGBAO_CHANGE", CurrencyChanged);

			managers.Proxies.player.AddEventListener("GLORY_CHANGE",CurrencyChanged);
			
			// Called with a null event so the VIP view is filled once on open.
			VipChanged();
		}
		protected override void OnDead()
		{
			managers.Proxies.player.RemoveEventListener("PEARL_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener("STARFISH_CHANGE", CurrencyChanged);
			managers.Proxies.player.RemoveEventListener("TONGBAO_CHANGE", CurrencyChanged);

			managers.Proxies.player.RemoveEventListener(managers.events.PlayerEvent.VIPTB_CHANGE, VipChanged);

			managers.Proxies.player.RemoveEventListener("GLORY_CHANGE", CurrencyChanged);
		}
		void CurrencyChanged(com.jallevia.events.Event e)
		{
			mallUI.ShowCurrency();
		}
		void VipChanged(com.jallevia.events.Event e=null)
		{
			vipUI.Refresh();
		}
		protected virtual void SelectTab(int index)
		{
			// The VIP bar is hidden only on the mall tab.
			vipBar.SetActive(index != 0);
			switch (index)
			{
				case 0:
					mallUI.Show(sTabId);
					vipUI.Close();
					break;
				case 1:
					mallUI.Close();
					vipUI.Show();
					break;
			}
		}
		void ShowPower()
		{
			vipUI.currLv = null;
			tab.Select(1);
		}
	}
}
