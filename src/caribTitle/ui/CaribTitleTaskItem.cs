/*
 * Shows one title task row with an icon, name, description and progress, and turns a click into
 * navigation based on the task type. Show has to run before a click, since ClickBtn reads the task
 * data that Show looks up.
 */
using System;
using framwork.cc;
using managers;
using managers.constant;
using messages.down;
using protobufdata;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace caribTitle.ui
{
	public class CaribTitleTaskItem:UIItem
	{
		Icon icon;
		Transform gougou;
		
		Text titleTxt;
		Text numTxt;
		Text introTxt;
		
		private Param.Task data;
		
		Action clickExit;
		public CaribTitleTaskItem(Transform transformV,Transform bg,Transform iconT,Transform faceGroup,Action clickExit):base(transformV)
		{
			icon=new Icon(iconT,100,100,null,faceGroup,null);
			gougou=bg.Find("gou");
			titleTxt=GetChild<Text>("btTxt");
			numTxt=GetChild<Text>("txt");
			introTxt=GetChild<Text>("renwuTxt");
			this.clickExit=clickExit;
			
			bg.GetChild<Button>("bg").onClick.AddListener(ClickBtn);
		}
		/// <summary>
		/// Along with the row, this toggles the icon and the whole bg transform that holds gougou,
		/// because bg is gougou's parent.
		/// </summary>
		public override void SetActive (bool bl)
		{
			base.SetActive (bl);
			icon.SetActive(bl);
			gougou.parent.gameObject.SetActive(bl);
		}
		void ClickBtn()
		{
			// Types 1 and 2 close the title view and either open the governor or exchange screen
			// when the player is already in city param[0], or travel there. Type 3 opens the
			// jewellery screen at the badge's index without closing. Types 4 and 5 close and open
			// tianti, and any other type does nothing.
			switch(data.type){
				case 1:
					clickExit();
					if(Proxies.player.vo.zone.type==ZoneType.ZONE_TYPE_CITY &&
						Proxies.player.vo.zone.cityid==data.param[0]){
						Proxies.menu.ShowGovernor(data.param[0]);
					}else{
						Proxies.map.GoTargetCity(managers.data.CityData.GetCityById(data.param[0]));
					}
					break;
				case 2:
					clickExit();
					if(Proxies.player.vo.zone.type==ZoneType.ZONE_TYPE_CITY &&
						Proxies.player.vo.zone.cityid==data.param[0]){
						Proxies.menu.ShowExchange();
					}else{
						Proxies.map.GoTargetCity(managers.data.CityData.GetCityById(data.param[0]));
					}
					break;
				case 3:
				var formulaBadge = managers.data.YuanyangData.GetBadge(data.param[0]);
					var idx = managers.data.YuanyangData.formulaBadge.IndexOf(formulaBadge);
					Proxies.menu.ShowJewellery(idx);
					break;
				case 4:
				case 5:
					clickExit();
					Proxies.menu.ShowTianti();
					break;
			}
		}
		public void Show(TaskInfo info)
		{
			data = managers.data.YuanyangData.GetTitleTask(info.id);
			titleTxt.text=data.name;
			
			icon.ShowRes(data.resid);
			
			string intro=null;
			// By default the goal is the last parameter, so a type 1 task with param [city, 5]
			// shows n/5. Types 3 and 6 instead fix the goal at 1.
			int maxnum=data.param[data.param.Count-1];
			switch(data.type){
				case 1:
					intro = string.Format(data.intro,managers.data.CityData.GetCityById(data.param[0]).name,data.param[1]);
					break;
				case 2:
					intro = string.Format(data.intro,managers.data.CityData.GetCityById(data.param[0]).name,data.param[1]);
					break;
				case 3://铸炼
					maxnum=1;
					var fi = managers.data.YuanyangData.GetBadge(data.param[0]);
					var n = managers.data.ItemData.GetItem(fi.product).name;
					intro = string.Format(data.intro,n);
					break;
				case 4:
					intro = string.Format(data.intro,data.param[0]);
					break;
				case 5:
					intro = string.Format(data.intro,managers.data.YuanyangData.GetTT(data.param[0]).name,data.param[1]);
					break;
				case 6:
					maxnum=1;
					intro = string.Format(data.intro,managers.data.ShipData.GetShipById(data.param[0]).name);
					break;
			}
			
			introTxt.text=intro;
			
			// Status 2 marks the task as done: gougou is shown and the count is hidden; any other
			// status shows num/maxnum instead.
			gougou.gameObject.SetActive(info.status==2);
			numTxt.gameObject.SetActive(info.status!=2);
			if(info.status!=2){
				numTxt.text=info.num + "/" + maxnum;	
			}
		}
	}
}
