/*
 * Shows the city list for the second tab. Init takes the first ship in Proxies.ship.masterList and
 * asks the model for entry data, whose reply fills the rows and the market text and makes the view
 * visible. A one-second XTimer counts down the seconds until prices change. At zero it stops and
 * requests an update, and that reply refills the rows and restarts the countdown.
 */
using System.Collections.Generic;
using framwork.cc;
using uihandler;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using business.model;
using framework.service;
using framework.utils;
using managers;
using messages.down;
using com.jallevia.events;
using messages;
using Event = com.jallevia.events.Event;
using messages.up;

namespace business.ui
{
public class EgUI: UIItem
{	
	public EgUI(Transform transformV, BusinessModel businessModel) : base(transformV)
	{
		pm = businessModel;

        Transform moneyG = Find("moneyG");
		Transform arrowG = Find("arrowG");
		Transform btnG = Find("btnG");
		Transform grid = Find("txtListG");
		Transform aniG = Find("aniG");

		int count = grid.childCount;
		cityItems = new List<EgCityItem>(count);
		int speed = Proxies.ship.GetSpeed();
		mono.gameObject.name = "egui";
		// Child i of each parallel group belongs to row i, so every group needs at least as many
		// children as txtListG.
		for(int i = 0; i < count; i++)
		{
			var item = new EgCityItem(grid.GetChild(i), moneyG.GetChild(i), arrowG.GetChild(i), btnG.GetChild(i), aniG.GetChild(i), pm, mono);
			item.speed = speed;
			cityItems.Add(item);
		}
		GetChild<Text>("title0").text = C.c("城市");
		GetChild<Text>("title1").text = C.c("舰队利润");
		GetChild<Text>("title3").text = C.c("预计时间");
		GetChild<Text>("title4").text = C.c("操作");
		GetChild<Text>("title5").text = C.c("价格变动时间");
		GetChild<Text>("title6").text = C.c("近期市场交易");

		timeTxt = GetChild<Text>("timeTxt");
		timeTxt.text = "00:00";
		timer = new XTimer(mono, 1000, OnTimer);
		scrollText = new ScrollText(Find("group"));
	}

	private void OnTimer()
	{
		// Gives whole seconds left, so lefttime 90 with runningTime 30500 gives 90 − 30 = 60; the
		// value is clamped to zero once reached.
		int time = lefttime - timer.runningTime / 1000;
		if(time <= 0)
		{
			time = 0;
			timer.Stop();
			pm.EgUpdate(currShip.shipid, UpdateEg);
		}
		timeTxt.text = TimeFormatter.mmss(time);
	}

	public void Init()
	{
        int shipId = Proxies.ship.masterList[0];
        currShip = Proxies.ship.GetShip(shipId);
		pm.EgEnter(DataDone);
	}
	
	private void DataDone(messages.down.EgEnter data)
	{
		Update(data.datalist, data.lefttime);
		ShowMsg(data.text);
		SetActive(true);
	}

	private void UpdateEg(messages.down.EgUpdate data)
	{
		Update(data.datalist, data.lefttime);
	}

	private void Update(List<EpData> datalist, int time)
	{
		for(int i = 0; i < cityItems.Count; i ++)
		{
			EgCityItem item = cityItems[i];
			// Rows beyond the data are hidden; shown rows get their index so that their fill is
			// staggered.
			if(datalist.Count > i)
			{
                EpData epData = datalist[i];
				item.ShowData(epData, currShip, i);
			}
			else
			{
				item.Close();
			}
		}
		lefttime = time;
		timer.Start();
		OnTimer();
	}

	void ShowMsg(List<Fsa> text)
	{
		string s = string.Empty;
		foreach(Fsa fsa in text)
		{
			s += Proxies.notice.GetFsa(fsa);
			// Each notice is followed by a blank line.
			s += "\r\n\r\n";
		}
		scrollText.SetText(s);
	}

	private List<EgCityItem> cityItems;
	private XTimer timer;
	private int lefttime;
	private ScrollText scrollText;
	private ShipDetail currShip;

    public BusinessModel pm;
    private Text timeTxt;
}
}
