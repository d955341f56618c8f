/*
 * One row of the EgUI city list, spread over separate transforms for the row, money, arrow, button
 * and animation. ShowData hides the row and fills it after a staggered delay, so rows appear one
 * after another. OnTimer fills the name, price trend, coloured profit and travel time. The button
 * opens CityGoAlert for the row's city.
 */
using framework.service;
using framework.utils;
using framwork.cc;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using business.model;
using framework.gui;
using managers;
using messages.up;
using DG.Tweening;
using static protobufdata.Param;
using managers.data;

namespace business.ui
{
public class EgCityItem: UIItem
{
	const float duration = 0.15f;

	public EgCityItem(Transform v, Transform moneyT, Transform arrowT, Transform btnT, Transform ani, BusinessModel businessModel, MonoFrameObject monoP) : base(v)
	{
		pm = businessModel;
		nameTxt = GetChild<Text>("nameTxt");
		timeTxt = GetChild<Text>("timeTxt");
		profitTotal = new MoneyLabel(moneyT, Find("txt"));
		arrow = new EgArrow(arrowT);
		btn = new XButton(btnT, C.c("前往"), ClickGo, Find("btnTxt"));
		this.ani = ani;
		delay = new Delay(monoP);
	}

	private void ClickGo()
	{
		CityGoAlert.Show(city);
	}
	
	public void ShowData(EpData epData, ShipDetail ship, int idx)
	{
		this.epData = epData;
		SetActive(false);
		// Row idx waits idx × 0.15, so row 3 waits 0.45 and row 0 fills at once. SetActive(false)
		// above has already cleared any pending timeout from an earlier call.
		if(idx != 0)
		{
			delay.SetTimeOut(OnTimer, idx * duration);
		}
		else
		{
			OnTimer();
		}
    }
    
    private void OnTimer()
	{
		SetActive(true);
		ani.gameObject.SetActive(true);
		city = CityData.GetCityById(epData.cityid);
		nameTxt.text = city.name;
		arrow.ShowDiff((int)epData.diff);
		string iconColor = string.Empty;
		//收益
		if(epData.sum > 0)
		{
			//绿
			iconColor = "#00FF00";
		}
		else if(epData.sum == 0)
		{
			//白
			iconColor = "#ffffff";
		}
		else
		{
			//红
			iconColor = "#FF0000";
		}
		profitTotal.ShowIntro(Style.SetColor(epData.sum.ToString(), iconColor));
		// speed is set once by EgUI, from the ship's speed, when the rows are built.
		int time = Proxies.map.GetCityDistanceTime(city, speed);
		timeTxt.text = TimeFormatter.mmss(time);
		ShowChangeAni();
	}

	private void ShowChangeAni()
	{
	}

	private void AniDone()
	{
		
	}

	public void Close()
	{
		SetActive(false);
	}

	private readonly Text nameTxt;
	private readonly MoneyLabel profitTotal;
	private readonly Text timeTxt;
	private City city;
    public BusinessModel pm;
	public int speed;
    private EgArrow arrow;

    private EpData epData;
    private readonly XButton btn;
    private Transform ani;
    private Delay delay;
    /// <summary>
    /// The button, money and arrow live under other parents, so they are toggled along with the
    /// row; any pending delayed fill is also cancelled.
    /// </summary>
    public override void SetActive(bool bl)
	{
        base.SetActive(bl);
        btn.SetActive(bl);
        profitTotal.SetActive(bl);
        arrow.SetActive(bl);
        delay.ClearTimeOut();
	}
}
}
