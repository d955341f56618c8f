/*
 * Drives the item fusion panel: tabs from ItemData.fuseTab filter the recipes in ItemData.fuse
 * into a paged grid of FormulaCardItem cards. Picking a card fills the detail area with the
 * product, how many the player owns, up to five required materials and the price. Tab changes and
 * page turns both go through GetItems, which rebuilds the filtered list, and ShowItems then
 * redraws the current page. The fuse button sends each material's stock id and owned count with
 * CMD.Fuse; on success the award is applied and shown, and the same recipe is selected again so
 * the counts refresh. LessIcon, also here, is an Icon with an extra overlay that StrengthEquip
 * uses for its material slots.
 */
using framwork.cc;
using messages.down;
using static protobufdata.Param;
using Fuse = protobufdata.Param.Fuse;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using formula.ui;
using formula.model;
using System;
using uihandler;
using utils;
using framework.mvc;
using service.events;
using framework.service;
using framework.utils;
using messages;
using managers;
using managers.data;
using strength.model;
	
namespace strength.ui{
	/// <summary>
	/// 道具强化
	/// </summary>
	public class FuseUI: UIItem
	{
		StrengthModel pm;
		private PageUI page;
		private TabGroup tab;
		
		/// <summary>
		/// Tab whose id filters the recipe list; kept so the page handlers can rebuild the list for
		/// the same tab.
		/// </summary>
		private FuseTab currTab;
		private List<Fuse> currItems;
		/// <summary>
		/// One card per child of items/image; its count is also the page size that ShowItems slices
		/// by.
		/// </summary>
		private List<FormulaCardItem> itemList;
		private List<FormulaItem> fItems;   // 配方列表
		/// <summary>
		/// Set by select only after the role-level check passes; ClickFuse and ResultFuse both read
		/// it.
		/// </summary>
		private FormulaItem selectedfItem;

		private Text nameTxt, numTxt;
		
		private Text  introTxt;
		private Text warnTxt;
		private Text propTips;
		private Icon icon;
		private Icon icon0,icon1,icon2,icon3,icon4;
		private Text txt0,txt1,txt2,txt3,txt4;
		private XButton btn;
		private Image money;
		private Text moneyTxt;
		private Transform faceGroup;
		#region Constructors
		public FuseUI (Transform transformV) : base (transformV)
		{
			// useloop lets page turns wrap, matching the wrap logic in NextHandler and
			// PrevHandler.
			page = new PageUI(Find ("page"), PrevHandler, NextHandler,null, Find ("pageTxt"));
			page.useloop = true;
			Transform gridNorm = Find ("items/image");
			Transform gridActive = Find ("items/bg0");
			Transform gridSelect = Find ("items/bg1");
			Transform gridName = Find ("items/nameTxt");
			// The four grid containers are indexed in parallel, so each must have at least
			// gridCount children.
			int gridCount = gridNorm.childCount;
			faceGroup = ((Transform)Find ("faceGroup"));
			icon = new Icon(Find("icon"),150,150,null,faceGroup);
			icon0 = new Icon(Find("iconGroup/icon0"),100,100,null,faceGroup);
			icon1 = new Icon(Find("iconGroup/icon1"),100,100,null,faceGroup);
			icon2 = new Icon(Find("iconGroup/icon2"),100,100,null,faceGroup);
			icon3 = new Icon(Find("iconGroup/icon3"),100,100,null,faceGroup);
			icon4 = new Icon(Find("iconGroup/icon4"),100,100,null,faceGroup);
			txt0 = ((Transform)Find("iconTxt/txt0")).GetComponent<Text>();
			txt1 = ((Transform)Find("iconTxt/txt1")).GetComponent<Text>();
			txt2 = ((Transform)Find("iconTxt/txt2")).GetComponent<Text>();
			txt3 = ((Transform)Find("iconTxt/txt3")).GetComponent<Text>();
			txt4 = ((Transform)Find("iconTxt/txt4")).GetComponent<Text>();
			nameTxt = ((Transform)Find("nameTxt")).GetComponent<Text>();
			numTxt = ((Transform)Find("numTxt")).GetComponent<Text>();
			introTxt = ((Transform)Find("introTxt")).GetComponent<Text>();
			warnTxt = ((Transform)Find("warnTxt")).GetComponent<Text>();
			propTips = ((Transform)Find("propTips")).GetComponent<Text>();
			propTips.text = C.c("需要材料");
			introTxt.text = C.c("自动选择强化等级最高的装备融合融合后保留装备强化等级");
			moneyTxt = ((Transform)Find("moneyTxt")).GetComponent<Text>();
			money = ((Transform)Find("money")).GetComponent<Image>();
			btn = new XButton (Find ("btn1"), C.c("融合"), ClickFuse,Find ("btn1Txt"));
			itemList = new List<FormulaCardItem> (gridCount);
			for (int i = 0; i < gridCount; i++) {
				FormulaCardItem formula = new FormulaCardItem(gridNorm.GetChild (i), gridActive.GetChild (i), gridSelect.GetChild (i), gridName.GetChild (i),null, select);
				itemList.Add (formula);
			}
			// Labels are built in ItemData.fuseTab order, so a tab index is also the list index
			// SelectTab reads.
			string[] tabs = new string[ItemData.fuseTab.Count];
			for(int i=0;i<ItemData.fuseTab.Count;i++){
				FuseTab tab = ItemData.fuseTab[i];
				tabs[i]=tab.name;
			}
			tab = new TabGroup(transform.Find("tabGroup"),SelectTab,Find("tabTxtGroup"));
			tab.SetData(tabs,0,0);
			tab.Select(0);
		}
		#endregion
		/// <summary>
		/// Builds the fuse request from the selected recipe's material list and sends it;
		/// ResultFuse handles the reply.
		/// </summary>
		private void ClickFuse(){
			messages.up.Fuse fuse=new messages.up.Fuse();
			fuse.id=ItemData.IsCouldFuse(selectedfItem.data.id).id;
			List<ItemCount> material=ItemData.IsCouldFuse(selectedfItem.data.id).material;
			foreach(ItemCount item in material){
				// A material the player doesn't hold reads error 145 and is left out of stocklist;
				// the request is still sent with the rest.
				UpdateItem uitem=Proxies.item.GetItemBySn(item.itemsn);					
				if(uitem!=null){
					messages.up.IdNum num=new messages.up.IdNum();
					num.id=Proxies.item.GetItemBySn(item.itemsn).stockId;
					// The request carries the whole owned count of that item, not the count the
					// recipe asks for.
					num.num= Proxies.item.GetItemCount(item.itemsn);
					fuse.stocklist.Add(num);
				}else{						
					Errors.ReadError(145);
				}
			}
			Model.conn.Fetch(CMD.Fuse,ResultFuse,fuse);
		}
		private void ResultFuse(RecvEvent recv){
			if(Errors.CheckOk(recv,true)){
				managers.vo.AwardVo vo = Proxies.player.UpdateAssets(recv.param);
				Proxies.ani.ShowAward(vo);				
				// Selecting the same recipe again redraws the owned counts and material ratios
				// after the fuse.
				select(selectedfItem);
			}
		}
		/// <summary>
		/// Card click handler: a recipe whose require_level is above the role level only shows the
		/// warning and hides the material area, leaving selectedfItem and the name, count and icon
		/// unchanged.
		/// </summary>
		private void select(FormulaItem item){
			int level=ItemData.IsCouldFuse(item.data.id).require_level;
			if(Proxies.player.vo.roleLevel>=level){
				CouldFuse(true);
			}else{
				warnTxt.text=string.Format(C.c("{0}级可融合"),level);
				CouldFuse(false);
				return;
			}
			selectedfItem=item;

			nameTxt.text=DisStyle.GetQualityName(item.data.name,item.data.quality);
			numTxt.text = Proxies.item.GetItemCount(item.data.id).ToString();
			// A bare UpdateItem holding only the product id is enough for the icon to draw the
			// product.
			UpdateItem data = new UpdateItem();
			data.itemsn = item.data.id;
			icon.ShowData(data);
			
			ShowFuseIcon(item);
			money.gameObject.SetActive(true);
			moneyTxt.gameObject.SetActive(true);
			btn.SetActive(true);
			moneyTxt.text=ItemData.IsCouldFuse(item.data.id).price.ToString();
		}

		/// <summary>
		/// 是否可融合
		/// </summary>
		private void CouldFuse(bool bl){
			// The material area and the warning are always shown in opposite states.
			propTips.gameObject.SetActive(bl);
			icon0.SetActive(bl);
			icon1.SetActive(bl);
			icon2.SetActive(bl);
			icon3.SetActive(bl);
			icon4.SetActive(bl);			
			btn.SetActive(bl);
			money.gameObject.SetActive(bl);
			moneyTxt.gameObject.SetActive(bl);
			warnTxt.gameObject.SetActive(!bl);
		}
		/// <summary>
		/// Fills five fixed material slots from the recipe's material list. Each block indexes
		/// material[i]; when the recipe has fewer than i+1 materials the index throws and the catch
		/// hides that slot. For a recipe with three materials, slots 0–2 are shown and slots 3–4
		/// hidden.
		/// </summary>
		private void ShowFuseIcon(FormulaItem item){						
			try{
				UpdateItem data=new UpdateItem();
				data.itemsn=ItemData.IsCouldFuse(item.data.id).material[0].itemsn;
				icon0.ShowData(data);
				int cnt = Proxies.item.GetItemCount(ItemData.IsCouldFuse(item.data.id).material[0].itemsn);
				int count=ItemData.IsCouldFuse(item.data.id).material[0].count;
				// Text is owned/required, green once owned reaches required, so 4/5 is red and 5/5
				// green.
				txt0.text= Style.SetColor (cnt + "/" +count, cnt >= count ? "#00FF00" : "#FF0000");
				icon0.SetActive(true);
				txt0.gameObject.SetActive(true);
			}catch{
				icon0.SetActive(false);
				txt0.gameObject.SetActive(false);
			}
			try{
				UpdateItem data1=new UpdateItem();
				data1.itemsn=ItemData.IsCouldFuse(item.data.id).material[1].itemsn;
				icon1.ShowData(data1);				
				int cnt = Proxies.item.GetItemCount(ItemData.IsCouldFuse(item.data.id).material[1].itemsn);
				int count=ItemData.IsCouldFuse(item.data.id).material[1].count;
				txt1.text= Style.SetColor ( cnt + "/" +count,cnt >= count ? "#00FF00" : "#FF0000");
				icon1.SetActive(true);
				txt1.gameObject.SetActive(true);
				
			}catch{
				icon1.SetActive(false);
				txt1.gameObject.SetActive(false);
			}
			try{
				UpdateItem data2=new UpdateItem();
				data2.itemsn=ItemData.IsCouldFuse(item.data.id).material[2].itemsn;
				icon2.ShowData(data2);				
				int cnt = Proxies.item.GetItemCount(ItemData.IsCouldFuse(item.data.id).material[2].itemsn);
				int count=ItemData.IsCouldFuse(item.data.id).material[2].count;
				txt2.text= Style.SetColor (cnt + "/" +count,cnt >= count ? "#00FF00" : "#FF0000");
				icon2.SetActive(true);
				txt2.gameObject.SetActive(true);
				
			}catch{
				icon2.SetActive(false);
				txt2.gameObject.SetActive(false);
			}
			try{
				UpdateItem data3=new UpdateItem();
				data3.itemsn=ItemData.IsCouldFuse(item.data.id).material[3].itemsn;
				icon3.ShowData(data3);				
				int cnt = Proxies.item.GetItemCount(ItemData.IsCouldFuse(item.data.id).material[3].itemsn);
				int count=ItemData.IsCouldFuse(item.data.id).material[3].count;
				txt3.text= Style.SetColor (cnt + "/" +count,cnt >= count ? "#00FF00" : "#FF0000");
				icon3.SetActive(true);
				txt3.gameObject.SetActive(true);
				
			}catch{
				icon3.SetActive(false);
				txt3.gameObject.SetActive(false);
			}
			try{
				UpdateItem data4=new UpdateItem();
				data4.itemsn=ItemData.IsCouldFuse(item.data.id).material[4].itemsn;
				icon4.ShowData(data4);				
				int cnt = Proxies.item.GetItemCount(ItemData.IsCouldFuse(item.data.id).material[4].itemsn);
				int count=ItemData.IsCouldFuse(item.data.id).material[4].count;
				txt4.text= Style.SetColor (cnt + "/" +count,cnt >= count ? "#00FF00" : "#FF0000");
				icon4.SetActive(true);
				txt4.gameObject.SetActive(true);
				
			}catch{
				icon4.SetActive(false);
				txt4.gameObject.SetActive(false);
			}
		}
		/// <summary>
		/// Wraps past the last page back to page 1: with pagecount 3, pressing next on page 3 gives
		/// 4, which becomes 1.
		/// </summary>
		private void NextHandler(){
			page.pagenum++;
			int pagenum = page.pagenum;
			if(pagenum > page.pagecount)
				pagenum = 1;
			
			page.pagenum = pagenum;
			GetItems(currTab);
		}
		
		/// <summary>
		/// Wraps before the first page to the last: with pagecount 3, prev on page 1 gives 0, which
		/// becomes 3.
		/// </summary>
		private void PrevHandler(){
			page.pagenum--;
			int pagenum = page.pagenum;
			if(page.pagenum <= 0)
				pagenum = page.pagecount;
			
			page.pagenum = pagenum;
			GetItems(currTab);
		}
		private void SelectTab(int index){
			currTab = ItemData.fuseTab[index];
			// The intro text about fusion keeping the strength level is shown only on the tab with
			// id 2.
			if(currTab.id==2){
				introTxt.gameObject.SetActive(true);
			}else{
				introTxt.gameObject.SetActive(false);
			}
			// Paging restarts at page 1 before the new tab's list is built.
			page.UpdatePage(1,1,1);
			GetItems(currTab);
			warnTxt.gameObject.SetActive(false);
			ClearSelectItem();
		}
		
		private void ClearSelectItem(){
			nameTxt.text = string.Empty;
			numTxt.text = string.Empty;
			icon.ShowNone();
			icon0.SetActive(false);
			icon1.SetActive(false);
			icon2.SetActive(false);
			icon3.SetActive(false);
			icon4.SetActive(false);
			txt0.gameObject.SetActive(false);
			txt1.gameObject.SetActive(false);
			txt2.gameObject.SetActive(false);
			txt3.gameObject.SetActive(false);
			txt4.gameObject.SetActive(false);
			money.gameObject.SetActive(false);
			moneyTxt.gameObject.SetActive(false);
			btn.SetActive(false);
		}
		
		/// <summary>
		/// Keeps the recipes whose tab equals the tab's id, in ItemData.fuse order, and wraps each
		/// in a FormulaItem.
		/// </summary>
		private void GetItems(FuseTab tab){
			currItems = new List<Fuse> ();
			List<Fuse> allFuses = ItemData.fuse;
			for(int i =0;i<allFuses.Count;i++){
				Fuse item = allFuses[i];
				if(item.tab == tab.id){
					currItems.Add(item);
				}
			}
			fItems = new List<FormulaItem> ();

			foreach(Fuse item in currItems){
				fItems.Add(GetItem(item));
			}
			
			// Page count is count/9 rounded up, so 10 recipes give 2 pages and none give 0; the
			// current page number is kept.
			page.UpdatePage (page.pagenum, Mathf.CeilToInt ((fItems.Count)/9f),1);
			ShowItems ();
		}

		/// <summary>
		/// The card shows the recipe's product item, looked up through ItemData.GetItem.
		/// </summary>
		private FormulaItem GetItem(Fuse item){
			FormulaItem f = new FormulaItem ();
			f.SetItem (ItemData.GetItem (item.product));
			return f;
		}
		// 显示solt列表
		private void ShowItems(){
			int cnt = itemList.Count;
			// Takes the slice for the current page: on page 2 with 9 cards it starts at index 9;
			// cards past the slice's end are closed.
			List<FormulaItem> items = ObjectUtils.GetRangeList<FormulaItem> (fItems, (page.pagenum - 1) * cnt, cnt);
			for (int i = 0; i < itemList.Count; i++) {
				FormulaCardItem item = itemList [i];
				if(items.Count>i){
					item.Show(items[i]);
				}else{
					item.Close();
				}
			}
		}
		
		public void Show(){
			SetActive(true);
		}
		
		public void Close(){
			SetActive(false);
		}	
		
	}
	/// <summary>
	/// Icon with a second transform that is shown only while the icon is active and ShowLess(true)
	/// was last requested.
	/// </summary>
	public class LessIcon : Icon
	{
		private Transform lessT;
		/// <summary>
		/// Remembered so SetActive(true) brings the overlay back only if it was asked for.
		/// </summary>
		private bool showLess;
		
		public LessIcon(Transform v, int resWidth = 0, int resHeight = 0,Transform txtV = null,Transform faceGroup=null,Transform lessV=null)
			:base(v,resWidth,resHeight,txtV,faceGroup){
			lessT = lessV;
			// lessV is used at once, so callers must pass a transform.
			lessT.gameObject.SetActive(false);
		}
		
		public void ShowLess(bool bl){
			showLess = bl;
			lessT.gameObject.SetActive(bl);
		}
		
		public override void SetActive (bool bl)
		{
			base.SetActive (bl);
			lessT.gameObject.SetActive(bl && showLess);
		}
	}
}
