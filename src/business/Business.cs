/*
 * Hosts two tabs over one shared BusinessModel, with tab 0 driving EpUI and tab 1 driving EgUI.
 * Selecting a tab hides the other view and calls Init on the chosen one, which shows itself once
 * its data arrives. When the panel becomes live it opens tab 1 if the ship has cargo, and tab 0
 * otherwise.
 */
using framework.gui;
using framwork.cc;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using business.model;
using messages.up;
using managers.constant;
using managers;
using static protobufdata.Param;
using com.jallevia.events;
using managers.data;
using framework.utils;
using System.Linq;
using business.ui;

namespace business
{
public class Business : Panel
{
	readonly BusinessModel pm = new BusinessModel();
	private TabGroup tab;
	
	public static void Show()
	{
		InitPanel<Business>("business", MonoWapper.LayerDistance.Lv1);
	}

	protected override void InitFace()
	{
		SetTitle(C.c("贸易导航"));

		tab = new TabGroup(transform.Find("tab"), SelecteTab, Find("tabTxt"));
		string[] tabTxt = {C.c("买入导航"), C.c("卖出导航")};
		tab.SetData(tabTxt);
        epUI = new EpUI(transform.Find("ep"), pm);
        egUI = new EgUI(transform.Find("eg"), pm);
		// Both views start hidden; the tab selection in OnLive shows one of them.
		epUI.SetActive(false);
		egUI.SetActive(false);
		SetVisible(true);
	}

	void SelecteTab(int index)
	{
		if(index == 0)
		{
			ShowEp();
		}
		else
		{
			ShowEg();
		}
	}

	protected override void OnLive()
	{
		tab.Select(Proxies.ship.HasCargo() ? 1 : 0, true);
	}

	void ShowEp()
	{
		egUI.SetActive(false);
		epUI.Init();
	}

	void ShowEg()
	{
		epUI.SetActive(false);
		egUI.Init();
	}

    EpUI epUI;
    EgUI egUI;
}
}
