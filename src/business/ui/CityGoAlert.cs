/*
 * Lv2 dialog that offers two ways to reach a given city: sailing there, or arriving at once. While
 * the dialog is live it listens for warehouse item changes, so the cost line for instant arrival
 * stays current.
 */
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using messages;
using messages.up;
using static protobufdata.Param;
using uihandler;
using managers;
using UnityEngine;
using com.jallevia.events;
using managers.constant;
using UnityEngine.UI;

namespace business.ui
{
public class CityGoAlert : Panel
{
	protobufdata.Param.City city;
	public static void Show(protobufdata.Param.City city)
	{
		var p = InitPanel<CityGoAlert>("cityGoAlert", MonoWapper.LayerDistance.Lv2);
		p.city = city;
	}

	private Text txt;
	private Text txt1;
	private MoneyLabel money;

	protected override void InitFace()
	{
		SetTitle(C.c("航行"));
		txt = GetChild<Text>("txt");
		txt1 = GetChild<Text>("txt1");
		money = new MoneyLabel(Find("money1"));
		new XButton(Find("btn0"), C.c("航行前往"), GoCity, Find("btn0Txt"));
		new XButton(Find("btn1"), C.c("立即到达"), FeiCity, Find("btn1Txt"));
		SetVisible(true);
	}

	protected override void OnLive()
	{
		// The listener is added here and removed in OnDead, so the handler runs only while the
		// dialog is live; the direct call fills the text once up front.
		Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
		ItemChanged(null);
	}

	protected override void OnDead()
	{
		Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
	}

	/// <summary>
	/// The cost for instant arrival is checked in order: daily free uses first, then the count of
	/// typefeicard items, and the tongbao price only when both are zero.
	/// </summary>
	private void ItemChanged(com.jallevia.events.Event obj)
	{
		txt.text = string.Format(C.c("前往{0}"), city.name);
		int count = Proxies.item.GetItemCountByType(managers.constant.ItemType.typefeicard);
		//瞬间
		if(Proxies.player.vo.freeArrivenum > 0)
		{
			money.SetActive(false);
			txt1.gameObject.SetActive(true);
			txt1.text = string.Format(C.c("今日免费次数:{0}"), Proxies.player.vo.freeArrivenum);
		}
		else if(count > 0)
		{
			money.SetActive(false);
			txt1.gameObject.SetActive(true);
			txt1.text = string.Format(C.c("瞬移卡:{0}"), count);
		}
		else {
			money.SetActive(true);
			txt1.gameObject.SetActive(false);
			money.ShowTongbao(Proxies.player.vo.arrivenowTongbao);
		}
	}

	private void FeiCity()
	{
		Proxies.map.FeiCity(city);
	}

	private void GoCity()
	{
		Proxies.map.GoTargetCity(city);
        // Sailing also closes the Lv1 layer, which holds the Business panel.
        CloseLv(MonoWapper.LayerDistance.Lv1);
	}
}
}
