/*
 * Shows the title ranking list across pages, with one row per child of the items transform. Show
 * opens the panel and passes in the list, ShowData sizes the pager, and each page change slices
 * the list and fills the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using caribTitle.ui;
using framework.gui;
using framwork.cc;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils;

namespace caribTitle
{
	public class CaribTitleProgress:Panel
	{
		private PageUI page;
		
		private List<TitleUI.RankInfo> rankList;
		
		private List<CaribTitleProgressItem> itemList;
		
		public static void Show(List<TitleUI.RankInfo> rankList)
		{
			var p = InitPanel<CaribTitleProgress>("carib/caribTitleProgress",MonoWapper.LayerDistance.Lv1);
			p.ShowData(rankList);
		}
		protected override void InitFace()
		{
			SetTitle(C.c("爵位进度"));
			
			page = new PageUI(Find("page"),PrevHandler,NextHandler,null,Find("pageTxt"));
			
			GetChild<UnityEngine.UI.Text>("t0").text=C.c("排名");
			GetChild<UnityEngine.UI.Text>("t1").text=C.c("玩家");
			GetChild<UnityEngine.UI.Text>("t2").text=C.c("状态");
			GetChild<UnityEngine.UI.Text>("t3").text=C.c("爵位进度");
			
			Transform items =Find("items");
			int count = items.childCount;
			itemList = new List<CaribTitleProgressItem>(count);
			for(int i=0;i<count;i++){
				CaribTitleProgressItem item=new CaribTitleProgressItem(items.GetChild(i));
				itemList.Add(item);
			}
		}
		private void ShowData(List<TitleUI.RankInfo> rankInfos)
		{
			this.rankList=rankInfos;
			// Page count is rounded up, so 23 entries over 10 rows gives 3 pages.
			page.UpdatePage(1,Mathf.CeilToInt(rankList.Count * 1f / itemList.Count),1);
			ShowItems();
		}
		void PrevHandler()
		{
			page.UpdatePage(page.pagenum-1,page.pagecount,1);
			ShowItems();
		}
		void NextHandler()
		{
			page.UpdatePage(page.pagenum+1,page.pagecount,1);
			ShowItems();
		}
		public void ShowItems()
		{
			// The slice starts at (pagenum-1) times the row count, so page 3 with 10 rows starts
			// at entry 20; rows past the returned entries are closed.
			var infos = ObjectUtils.GetRangeList(rankList,(page.pagenum-1)*itemList.Count,itemList.Count);
			
			for(int i=0;i<itemList.Count;i++){
				var item = itemList[i];
				if(infos.Count>i){
					item.Show(infos[i]);
				}else{
					item.Close();
				}
			}
			
			SetVisible(true,false);
		}
	}
	/// <summary>
	/// Binds one ranking row's rank, name, state and progress texts, and toggles the row's
	/// visibility.
	/// </summary>
	class CaribTitleProgressItem
	{
		private Text rankTxt;
		private Text nameTxt;
		private Text stateTxt;
		private Text progressTxt;
		
		private Transform transform;
		
		public CaribTitleProgressItem(Transform transform)
		{
			this.transform=transform;
			rankTxt = transform.GetChild<Text>("rankTxt");
			nameTxt = transform.GetChild<Text>("nameTxt");
			stateTxt = transform.GetChild<Text>("stateTxt");
			progressTxt = transform.GetChild<Text>("progressTxt");
		}
		public void Show(TitleUI.RankInfo info)
		{
			rankTxt.text=info.rank.ToString();
			nameTxt.text=DisStyle.GetRoleName(info.rolename,info.server,true,info.titleId);
			// A ts of 0 marks a title not yet earned. Any other ts is multiplied by 1000 before
			// conversion and then shown as year-month-day.
			if(info.ts==0){
				stateTxt.text=C.c("未获得");
			}else{
				var d = framework.utils.TimeFormatter.ConvertIntDateTime(info.ts*1000f);
				stateTxt.text=string.Format(C.c("{0}获得"),d.ToString("yyyy-M-d"));
			}
			
			progressTxt.text=info.num+"/"+info.max;
			
			transform.gameObject.SetActive(true);
		}
		public void Close()
		{
			transform.gameObject.SetActive(false);
		}
	}
}
