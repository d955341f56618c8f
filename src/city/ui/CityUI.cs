/*
 * Shows the city panel for the player's current city, made from a prefab chosen by the city's camp
 * id. UpdateCity rebuilds the panel only on the first call or when the camp changes; otherwise it
 * only refreshes the texts. Camp 3 panels get three extra buttons, a title face and governor
 * details. The leave button goes through CityModel, and the other buttons open menus.
 */
using framework.gui;
using managers;
using UnityEngine;
using uihandler;
using messages.down;
using UnityEngine.UI;
using jewellery.ui;
using city.model;
using utils;
using static protobufdata.Param;

namespace city.ui
{
	public class CityUI : UIItem
	{
		/// <summary>
		/// The city shown last. UpdateCity compares its camp with the current one to decide whether
		/// to rebuild.
		/// </summary>
		protobufdata.Param.City city;
		readonly CityModel pm;
		GameObject ui;
		protobufdata.Param.City currCity;
		TitleFace titleFace;

		public CityUI(Transform parent, CityModel citymodel)
			: base(parent)
		{
			this.pm = citymodel;

			UpdateCity();
		}

		public void UpdateCity()
		{
			currCity = managers.data.CityData.GetCityById(Proxies.player.vo.zone.cityid);
			// A move between cities of the same camp keeps the panel and its buttons and only
			// refreshes the texts.
			if (city == null || city.campid != currCity.campid)
			{
				if (ui != null)
				{
					GameObject.Destroy(ui);
				}

				// The prefab path ends with the camp id; for example, camp 3 loads
				// "Prefabs/module/city/cityUI3".
				ui = CreateObj(currCity.campid);

				new XButton(ui.transform.Find("btn1"), framwork.cc.C.c("交易所"), ClickExchange, ui.transform.Find("btn1Txt"));
				new XButton(ui.transform.Find("btn2"), framwork.cc.C.c("出港"), ClickLeave, ui.transform.Find("btn2Txt"));
				if (currCity.campid == 3)
				{
					new XButton(ui.transform.Find("btn3"), framwork.cc.C.c("造船厂"), ClickFactory, ui.transform.Find("btn3Txt"));
					new XButton(ui.transform.Find("btn4"), framwork.cc.C.c("城主府"), ClickZhuFu, ui.transform.Find("btn4Txt"));
					new XButton(ui.transform.Find("btn5"), framwork.cc.C.c("寻宝"), ClickXunbao, ui.transform.Find("btn5Txt"));

					// titleFace is set only for camp 3, and it is used only in the camp 3 branch
					// below.
					titleFace = new TitleFace(ui.transform.GetChild<Image>("titleName"), ui.transform.GetChild<Image>("titleBg"));
				}
			}
			city = currCity;
			ui.transform.GetChild<Text>("nameTxt").text = city.name;
			if (currCity.campid == 3)
			{
				var yCity = Proxies.carib.GetCity(city.id);
				ui.transform.GetChild<Text>("cityNameTxt").text = string.Format(framwork.cc.C.c("{0}城主"), city.name);
				// With no governor, both name fields show the placeholder and the title face shows
				// id 0.
				if (yCity.governor == null)
				{
					ui.transform.GetChild<Text>("gNameTxt").text = framwork.cc.C.c("无");
					ui.transform.GetChild<Text>("serverTxt").text = framwork.cc.C.c("无");
					titleFace.Show(0);
				}
				else
				{
					ui.transform.GetChild<Text>("gNameTxt").text = yCity.governor.name;
					ui.transform.GetChild<Text>("serverTxt").text = yCity.governor.server;
					titleFace.Show(yCity.governor.titleId);
				}
			}

		}

		private GameObject CreateObj(int sceneid)
		{
			var obj = Proxies.res.Load("Prefabs/module/city/cityUI" + sceneid) as GameObject;
			var ui = GameObject.Instantiate(obj, transform);
			return ui;
		}

		private void ClickExchange()
		{
			// Camp 3 cities open the Carib exchange, and all others open the normal one.
			if (currCity.campid == 3)
			{
				Proxies.menu.ShowCaribExchange();
			}
			else
			{

				Proxies.menu.ShowExchange();
			}


		}

		private void ClickLeave()
		{
			pm.LeavePort();
		}

		private void ClickFactory()
		{
			Proxies.menu.ShowFactory21();
		}
		private void ClickZhuFu()
		{
			Proxies.menu.ShowGovernor(city.id);
		}
		private void ClickXunbao()
		{
			Proxies.menu.ShowXunbao(city.id);
		}


	}
}
