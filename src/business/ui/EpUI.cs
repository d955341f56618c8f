/*
 * Shows what can be bought in a chosen city. Cities are split by camp into two lists whose order
 * matches the names given to the city tab group, so a city tab index maps straight to a City.
 * Picking a camp tab reloads the city tabs and reselects the city last chosen for that camp.
 * Picking a city asks Proxies.goods for its buy list, and the reply fills up to five goods slots,
 * marking goods featured by an open activity.
 */
using System.Collections.Generic;
using System.Linq;
using framwork.cc;
using managers;
using managers.constant;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using business.model;
using UnityEngine.UI;
using com.jallevia.events;
using framework.service;

namespace business.ui
{
public class EpUI: UIItem
{
	readonly List<City> camp1List = new List<City>();
	readonly List<City> camp2List = new List<City>();
	private City currCity;
	private TabGroup tab;
	private TabGroup cityTab;
	private List<EpIconItem> icons;
    private string[] name1;
    private string[] name2;
    /// <summary>
    /// Holds the last city tab index chosen for each camp; both start at 0.
    /// </summary>
    private int lastSelected1;
    private int lastSelected2;

    public EpUI(Transform transformV, BusinessModel businessModel) : base(transformV)
	{
		pm = businessModel;
		tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));
		tab.SetData(new []{CampType.GetCampName(1), CampType.GetCampName(2)});
		cityTab = new TabGroup(Find("cityTabGroup"), SelectCity, Find("cityTabTxt"));
		var list1 = new List<string>();
		var list2 = new List<string>();
		for(int i = 0; i < managers.data.CityData.cityList.Count; i ++)
		{
			City city = managers.data.CityData.cityList[i];
			//只显示城市，不显示海域
			if(city.is_entry != ZoneType.ZONE_TYPE_CITY)continue;
			// Cities whose campid is neither 1 nor 2 are left out of both lists.
			if(city.campid == 1)
			{
				camp1List.Add(city);
				list1.Add(city.name);
			}
			else if(city.campid == 2)
			{
				camp2List.Add(city);
				list2.Add(city.name);
			}
		}
		name1 = list1.ToArray();
		name2 = list2.ToArray();
		GetChild<Text>("title0").text = C.c("买入城市");
		GetChild<Text>("title2").text = C.c("货物");
		GetChild<Text>("title3").text = C.c("利润");
		new XButton(Find("btn1"), C.c("前往"), ClickCity);
		Transform icon = Find("icon");
		Transform upG = Find("upGroup");
        Transform moneyG = Find("moneyIcon");
		Transform names = Find("names");
		Transform moneyTxt = Find("moneyTxt");
		int count = icon.childCount;
		icons = new List<EpIconItem>(count);
		Transform faceGroup = Find("faceGroup");
		for(int i = 0; i < count; i ++)
		{
			Transform upT = moneyG.GetChild(i);
			Transform nameT = names.GetChild(i);
			Transform moneyT = moneyTxt.GetChild(i);
			var item = new EpIconItem(icon.GetChild(i), upG.GetChild(i), upT, moneyT, nameT, faceGroup);
			icons.Add(item);
		}
	}
	
	void SelectTab(int idx)
	{
		if(idx == 0)
		{
			cityTab.SetData(name1);
            cityTab.Select(lastSelected1, true);
		}
		else
		{
			cityTab.SetData(name2);
            cityTab.Select(lastSelected2, true);
		}
	}

	void SelectCity(int idx)
	{
		// tab.selectIdx tells which camp list idx refers to.
		if(tab.selectIdx == 0)
		{
			ShowCity(camp1List[idx]);
            lastSelected1 = idx;
        }
		else
		{
			ShowCity(camp2List[idx]);
            lastSelected2 = idx;
        }
    }

	void ClickCity()
	{
        CityGoAlert.Show(currCity);
	}

	void ShowCity(City city)
	{
		currCity = city;
		print(city.name);
		// The slots are filled later in ResultEpCity, which also makes the view visible.
		Proxies.goods.EpCity(city.id, ResultEpCity);
        this.GetChild<Text>("cityTitle").text = city.name;
    }

	void ResultEpCity(EpCity data)
	{
        //活动货物
        List<Activity> todayList = Proxies.act.GetActToday();
        // Holds two goods ids from an open type-3 activity; when several activities match, the
        // last one in todayList wins.
        int[] goodsids = new int[2];
        for (int j = 0; j < todayList.Count; j++)
        {
            Activity activity = todayList[j];
            if (activity.type == 3 && Proxies.act.IsOpen(activity))
            {
                ActInfo actInfo = Proxies.act.GetInfo(activity.id);
                goodsids[0] = actInfo.goodsid1;
                goodsids[1] = actInfo.goodsid2;
            }
        }
		// Fills five slots; slots past the end of buyList are closed.
		for(int i = 0; i < 5; i ++)
		{
			EpIconItem icon = icons[i];
            if (data.buyList.Count > i)
			{
                BuyInfo buyInfo = data.buyList[i];
                icon.Show(buyInfo, goodsids.Contains(buyInfo.goodsid));
            }
            else
			{
				icon.Close();
			}
		}
		SetActive(true);
	}

    public BusinessModel pm;

    public void Init()
	{
		// Opens camp tab 0 when the player's zone sceneid is 1, and tab 1 otherwise.
		tab.Select(Proxies.player.vo.zone.sceneid == 1 ? 0 : 1, true);
	}
}
}
