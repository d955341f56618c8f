/*
 * Shows the title screen as a single lazily created view, with one page per entry in
 * YuanyangData.title. Opening it jumps to the title after the player's current one, and each page
 * change calls ShowTitle, which asks the model for that title's data. DataDone compares the
 * player's title position with the shown one to pick an owned notice, an upgrade button with task
 * rows, or a prerequisite notice. After a successful upgrade the model calls ShowDefault again, so
 * the view moves on to the next title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using caribTitle.model;
using caribTitle.ui;
using framework;
using framework.gui;
using framwork.cc;
using jewellery.ui;
using managers;
using messages.down;
using protobufdata;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace caribTitle
{
	public class CaribTitle:MonoWapper
	{
		static CaribTitle instance;
		
		/// <summary>
		/// The view is built and its canvas configured only once; later calls just reactivate it
		/// and close Lv1 panels.
		/// </summary>
		public static void Show()
		{
			if(instance==null){
				GameObject o = GetView("module/carib/caribTitle");
				instance=o.AddComponent<CaribTitle>();
				o.GetComponent<Canvas>().worldCamera=Core.uiCamera;
				o.GetComponent<Canvas>().planeDistance=1;
				o.GetComponent<Canvas>().sortingOrder=0;
			}
			instance.gameObject.SetActive(true);
			Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
		}
		
		private Param.Title currTitle;
		
		CaribTitleModel pm;
		
		PageUI page;
		
		Text numTxt;
		MoneyLabel money;
		Text introTxt;
		
		private TitleFace titleFace;
		
		private Text nameTxt;
		private Text alertTxt;
		
		List<CaribTitleTaskItem> taskItems;
		
		private XButton btn;
		
		void Awake()
		{
			// Both model callbacks are set before any request can be sent, because the model
			// invokes them without null checks.
			pm=new CaribTitleModel();
			pm.done=DataDone;
			pm.showDefault=ShowDefault;
			
			GetChild<Button>("bg/closeBtn").GetComponent<Button>().onClick.AddListener(ClickExit);
			page = new PageUI(Find("page"),PrevHandler,NextHandler,null,null);
			money = new MoneyLabel(Find("money"),Find("moneyTxt"));
			numTxt = GetChild<Text>("numTxt");
			introTxt= GetChild<Text>("introTxt");
			nameTxt=GetChild<Text>("nameTxt");
			alertTxt = GetChild<Text>("alertTxt");
			
			titleFace=new TitleFace(GetChild<Image>("titleName"),GetChild<Image>("titleBg"),GetChild<Image>("title"));
			
			GetChild<Text>("t0").text=C.c("首次获得此爵位的玩家是");
			
			Transform taskG =Find("taskG");
			Transform taskIconG =Find("taskIconG");
			Transform taskTxtG =Find("taskTxtG");
			Transform faceGroup = Find("faceGroup");
			// taskG, taskTxtG and taskIconG are read by the same child index, so they need at
			// least as many children as taskG.
			int count = taskG.childCount;
			taskItems=new List<CaribTitleTaskItem>(count);
			for(int i=0;i<count;i++){
				CaribTitleTaskItem titemItem=new CaribTitleTaskItem(taskTxtG.GetChild(i),taskG.GetChild(i),taskIconG.GetChild(i),faceGroup,ClickExit);
				taskItems.Add(titemItem);
			}
			
			page.UpdatePage(1,managers.data.YuanyangData.title.Count,1);
			
			btn=new XButton(Find("btn"),C.c("升阶"),ClickUp,Find("btnTxt"));
			
			GetChild<Button>("progressBtn").onClick.AddListener(ClickTitleProgress);
		}
		
		protected override void OnActive()
		{
			Proxies.scene.DispatchEvent("FACTORY_SHOW");
			page.UpdatePage(page.pagenum,managers.data.YuanyangData.title.Count,1);
			ShowDefault();
		}
		protected override void Disabled()
		{
			Proxies.scene.DispatchEvent("FACTORY_CLOSE");
		}
		protected override void OnDispose()
		{
			base.OnDispose();
			instance=null;
		}
		void ClickExit()
		{
			gameObject.SetActive(false);
		}
		/// <summary>
		/// pagenum is 1-based, so idx+2 points at the title just above the player's: holding title
		/// index 1 opens page 3, which shows title[2]. A title missing from the list gives IndexOf
		/// -1 and page 1, and the page is capped at 5.
		/// </summary>
		private void ShowDefault()
		{
			var idx = managers.data.YuanyangData.title.IndexOf(managers.data.YuanyangData.GetTitle(Proxies.player.vo.titleId));
			page.pagenum=idx+2;
			if(page.pagenum>5){
				page.pagenum=5;
			}
			
			ShowTitle();
		}
		void PrevHandler()
		{
			page.pagenum--;
			ShowTitle();
		}
		void NextHandler()
		{
			page.pagenum++;
			ShowTitle();
		}
		private void ShowTitle()
		{
			// pagenum-1 indexes the title list directly, so pagenum has to stay between 1 and the
			// list count.
			currTitle=managers.data.YuanyangData.title[page.pagenum-1];
			page.UpdatePage(managers.data.YuanyangData.title.IndexOf(currTitle)+1,page.pagecount,1);
			titleFace.Show(currTitle.id,true);
			introTxt.text=currTitle.intro;
			money.ShowMoney(currTitle.price);
			// The reply arrives later through pm.done, which calls DataDone to fill the owner,
			// count, alert and tasks.
			pm.TitleUI(currTitle.id);
		}
		void DataDone()
		{
			var owner = pm.data.owner;
			if(owner!=null){
				nameTxt.text=DisStyle.GetRoleName(owner.name,owner.server,true,0);
			}else{
				nameTxt.text=C.c("无");
			}
			numTxt.text = string.Format(C.c("已有{0}人获得此爵位"),pm.data.num);

			var myTitle = managers.data.YuanyangData.GetTitle(Proxies.player.vo.titleId);
			var idx1 = managers.data.YuanyangData.title.IndexOf(myTitle);
			var idx2 = managers.data.YuanyangData.title.IndexOf(currTitle);

			// idx1 is the player's title position and idx2 is the shown one. At or below the
			// player's title, it shows the owned notice. The next title up enables the upgrade
			// button and tasks. Anything higher names the title just below it, so idx1 0 and idx2
			// 3 ask for title[2] first.
			var bl=false;
			if(idx1>=idx2){
				alertTxt.text=C.c("已获得此爵位");
				alertTxt.gameObject.SetActive(true);
			}else if(idx1+1==idx2){
				alertTxt.gameObject.SetActive(false);
				bl=true;
			}else if(idx1+1<idx2){
				alertTxt.text=string.Format(C.c("需要先获得{0}"),managers.data.YuanyangData.title[idx2-1].name);
			}
			
			alertTxt.gameObject.SetActive(!bl);
			btn.SetActive(bl);
			
			// Task rows are only filled when the shown title is the next one up; otherwise all are
			// hidden.
			for(int i=0;i<taskItems.Count;i++){
				var item = taskItems[i];
				if(pm.data.titleTask.Count>i && bl){
					TaskInfo info = pm.data.titleTask[i];
							
					item.Show(info);
					item.SetActive(true);
				}else{
					item.SetActive(false);
				}
			}
		}
		void ClickUp()
		{
			pm.UpTitle(currTitle.id);
		}
		void ClickTitleProgress()
		{
			CaribTitleProgress.Show(pm.data.ranklist);
		}
	}
}
