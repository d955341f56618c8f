/*
 * Drives the equipment strengthening panel: the player picks gear through the showChoose callback,
 * then sees the stat gain for the next level, the cost with its VIP reduction, and a success rate
 * raised by materials or replaced by a paid guaranteed-success toggle. Materials are the held
 * items of type 22, listed by RefreshMaterial; the count chosen for each lives on its
 * StrengthMaterial, which RefreshMaterialInfo sums into the rate and draws into the LessIcon
 * slots. ClickStrength hands the stock id, the material list and the toggle state to
 * StrengthModel, and when it reports through strengthDone the item is reloaded and the list
 * rebuilt. RefreshMaterial must run before the material handlers, and SelectItem must set
 * strengthen before any rate is drawn.
 */
using framwork.cc;
using messages.down;
using strength.model;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
using static protobufdata.Param;
using Strengthen = protobufdata.Param.Strengthen;
using System;
using framework.utils;
using framework.service;
using managers;
using managers.data;
	
namespace strength.ui{
	/// <summary>
	/// 装备强化
	/// </summary>
	public class StrengthEquip: UIItem
	{
		/// <summary>
		/// Created per panel; its strengthDone callback is wired to StrengthDone in the
		/// constructor.
		/// </summary>
		StrengthModel pm;
		private List<LessIcon> iconList;
		private UpdateItem currItem;
		/// <summary>
		/// Sorted by value from highest to lowest, so the cheapest materials sit at the end.
		/// </summary>
		private List<StrengthMaterial> materialList;
		
		readonly private Icon itemIcon;
		readonly private Text propTips;
		readonly private Text selectTxt;
		readonly private MoneyLabel money;
		readonly private MoneyLabel tongbao;
		readonly private Text nameTxt;
		readonly private Action showChoose;
		/// <summary>
		/// Table row for the selected item's current strength level; set only when the item can
		/// still be strengthened.
		/// </summary>
		private Strengthen strengthen;
		readonly private Text rateTxt;
		readonly private Text rateTxt1;
		readonly private Text rateTxt2;
		readonly private Text levelTxt;
		readonly private Toggle rateToggle;
		readonly private Text vipTips;
		readonly private Text rateToggleLabel;
		readonly private XButton btn1;
		readonly private XButton btn0;
		readonly private XButton btn2;
		readonly private Text rateTitle;
		readonly private Text failTxt;
		private int tongbaoCost;
		
		#region Constructors
		public StrengthEquip (Transform transformV,Action showChoose) : base (transformV)
		{
			this.showChoose = showChoose;
			pm = new StrengthModel();
			pm.strengthDone = StrengthDone;
			#region 构造材料
			Transform iconGroup = Find("iconGroup");
			Transform faceGroup = Find("faceGroup");
			Transform iconTxtGroup = Find("iconTxtG");
			Transform lessG = Find("lessG");
			// The slot count comes from lessG, and iconGroup and iconTxtG are indexed in parallel
			// with it.
			int cnt = lessG.childCount;
			iconList = new List<LessIcon>(cnt);
			for(int i=0;i<cnt;i++){
				LessIcon item = new LessIcon(iconGroup.GetChild(i),100,100,iconTxtGroup.GetChild(i),faceGroup,lessG.GetChild(i));
				// Clicking a filled slot takes one of that material back out.
				item.OnClick = ClickUndo;
				iconList.Add(item);
				item.gameObject.SetActive(false);
			}
			#endregion
			GetChild<Button>("helpBtn").onClick.AddListener(ClickHelp);
			GetChild<Text>("helpTxt").text=framwork.cc.C.c("强化规则");
			money = new MoneyLabel(Find("money"),Find("moneyTxt"));
			tongbao = new MoneyLabel(Find("tongbao"),Find("tongbaoTxt"));
			itemIcon = new Icon(Find("icon"), 150, 150, Find("iconTxt"), faceGroup);
			itemIcon.OnClick = ClickIcon;
			GetChild<Text>("t0").text = C.c("强化材料");
			btn0 = new XButton(Find("btn0"), C.c("放入材料"), ClickFillMaterial,Find("btn0Txt"));
			failTxt = GetChild<Text>("failTxt");
			failTxt.gameObject.SetActive(false);
			rateTxt = GetChild<Text>("rateTxt");
			rateTxt1 = GetChild<Text>("rateTxt1");
			rateTxt2 = GetChild<Text>("rateTxt2");
			levelTxt = GetChild<Text>("levelTxt");
			rateTitle = GetChild<Text>("rateTitle");
			rateToggle = GetChild<Toggle>("rateToggle");
			rateToggle.onValueChanged.AddListener(SelectChange);
			rateToggleLabel=GetChild<Text>("rateToggleTxt");
			propTips=GetChild<Text>("propTips");
			nameTxt=GetChild<Text>("nameTxt");
			selectTxt=GetChild<Text>("selectTxt");
			vipTips=GetChild<Text>("tips");
			selectTxt.text=C.c("选择装备");
			btn1 = new XButton(Find("btn1"),C.c("强化"),ClickStrength,Find("btn1Txt"));
			btn2 = new XButton(Find("btn2"), C.c("更换装备"), ClickChooseEquip, Find("btn2Txt"));
		}
		#endregion
		#region Methods



		private void ClickHelp()
		{
			help.HelpIntro.Show(7);
		}
		public void RefreshMaterial(){
			materialList = new List<StrengthMaterial>();
			int cnt = Proxies.item.itemList.Count;
			for(int i=0;i<cnt;i++){
				UpdateItem item = Proxies.item.itemList[i];
				if(item.data.type == 22){
					materialList.Add(new StrengthMaterial(item));
				}
			}
			// The negated comparison sorts by descending value.
			materialList.Sort((strengthmaterialx,strengthmaterialy)=>{
				return - strengthmaterialx.value.CompareTo(strengthmaterialy.value);
			});
		}
		
		/// <summary>
		/// 使用强化材料
		/// </summary>
		private void ClickFillMaterial(){
			// Materials can't be added while the guaranteed-success toggle is on.
			if(rateToggle.isOn) {
				return;
			}
			if(materialList.Count==0){
				Alert.ShowNotice(C.c("没有强化材料"));
			}else{
				// Adds materials from the lowest value up until max_succ is reached or none are
				// left, each capped at what the player owns. With y=40, max_succ=100, a value-10
				// material owned 3 times and then a value-20 one: need is 6, capped to 3, giving
				// 70; then need is ceil(30/20)=2, giving 110 and ending the loop.
				int max = strengthen.y;
				int idx = materialList.Count-1;
				while(max < strengthen.max_succ) {
					if(idx<0) {
						break;
					}
					StrengthMaterial material = materialList[idx];
					int need = Mathf.CeilToInt((strengthen.max_succ - max)  * 1.0f /  material.value);
					if(material.item.count < need){
						need = material.item.count;
					}
					material.count = need;
					max += need * material.value;
					idx--;
				}
			}
			RefreshMaterialInfo();
		}
		
		private void ClickUndo(Icon icon){
			int cnt = materialList.Count;
			for(int i=0;i<cnt;i++){
				StrengthMaterial item = materialList[i];
				// Finds the entry by reference to the item the slot shows.
				if(item.item == icon.data){
					// At zero the click is ignored and nothing is redrawn.
					if(item.count ==0){
						return;
					}
					item.count--;
					icon.ShowIntro(item.count.ToString());
				}
			}
			RefreshMaterialInfo();
		}
		/// <summary>
		/// 刷新材料信息
		/// </summary>
		private void RefreshMaterialInfo(){
			Debug.Log("RefreshMaterialInfo");
			// The cap text is hidden when the cap is 100%.
			if(strengthen.max_succ==100){
				rateTxt2.text = string.Empty;
			}else{
				rateTxt2.text = string.Format(C.c("最高:{0}%"), strengthen.max_succ);
			}
			if(rateToggle.isOn){
				
				rateTxt.text = string.Format(C.c("100%"), strengthen.y);
				rateTxt1.text = string.Empty;
				rateTxt2.text = string.Empty;
			}else{
				
			
			// Rate bonus is the sum of value times chosen count; materials with a count above zero
			// fill the slots in list order, and any past the slot count are not drawn.
			int rate = 0;
			List<StrengthMaterial> used = new List<StrengthMaterial>();
			foreach(StrengthMaterial material in materialList){
				rate += material.value * material.count;
				if(material.count > 0) {
					used.Add(material);
				}
			}

			int cnt = iconList.Count;
			for(int i=0;i< cnt;i++){
				LessIcon lessIcon = iconList[i];
				if(used.Count > i) {
					StrengthMaterial material = used[i];
					lessIcon.ShowData(material.item);
					lessIcon.ShowIntro(material.count.ToString());
					lessIcon.ShowLess(true);
				}else{
					lessIcon.ShowNone();
					lessIcon.ShowLess(false);
				}
			}

				if(rate>0){
					// Result is capped at max_succ: y=40 with a bonus of 70 and cap 100 shows 100%
					// and a rise of 60%.
					int result = strengthen.y + rate;
					if(result > strengthen.max_succ){
						result = strengthen.max_succ;
					}
					rateTxt.text = result + "%";
					rateTxt1.text = string.Format(C.c(" (提升{0}%)"),result - strengthen.y);
				}else{
					rateTxt.text = strengthen.y + "%";
					rateTxt1.text = string.Empty;
				}
			}
			// Fail text shows the range snum_fail[0]–snum_fail[1] and is hidden when the upper
			// bound is 0.
			if(strengthen.snum_fail[1] == 0){
				failTxt.gameObject.SetActive(false);
			}else{
				failTxt.gameObject.SetActive(true);
				failTxt.text = string.Format(C.c("失败时降低{0}-{1}层强化"),strengthen.snum_fail[0],strengthen.snum_fail[1]);
			}
			// The guaranteed option is labelled with the gap to 100, so y=40 gives 60.
			rateToggleLabel.text=string.Format(C.c("100%成功（提升{0}%）"),100 - strengthen.y);
			tongbao.ShowTongbao(strengthen.absolutely_succ);
			tongbaoCost = strengthen.absolutely_succ;
			// The guaranteed-success price shows only when an item is chosen and the toggle is on.
			tongbao.SetActive(currItem!=null && rateToggle.isOn);
		}
		
		private void SelectChange(bool bl){
			// Turning the toggle on below the required VIP level sets isOn back to false, which in
			// Unity raises onValueChanged again and re-enters this handler with false before the
			// notice.
			if(bl && Proxies.player.vo.vipLevel < strengthen.require_vip){
				rateToggle.isOn = false;				
				uihandler.Alert.ShowNotice(string.Format(C.c("VIP{0}才能使用此功能"),strengthen.require_vip));
			}else{
				if(bl){
					// Switching to guaranteed success drops any materials already placed.
					ClearMaterial();
				}
			}
			RefreshMaterialInfo();
		}
		
		private void ClearMaterial(){
			foreach(StrengthMaterial item in materialList){
				item.count = 0;					
			}
			int cnt = iconList.Count;
			for(int i=0;i<cnt;i++){
				LessIcon icon = iconList[i];
				icon.ShowNone();
				icon.ShowLess(false);
			}
		}
		
		private void ClickIcon(Icon obj){	
			showChoose();
		}
		/// <summary>
		/// 选择要强化的装备
		/// </summary>
		private void ClickChooseEquip(){
			showChoose();
		}
		/// <summary>
		/// 强化
		/// </summary>
		private void ClickStrength(){
			if(currItem == null) { //判断是否选择了装备，强化装备
				Alert.ShowNotice(C.c("请选择强化装备"));
			} else {
				if(rateToggle.isOn) {
					// Guaranteed mode asks for confirmation with the cost and runs Strengthen only
					// from that dialog.
					MoneyAlert.Show(string.Format(C.c("需要花费{0}金币,确定吗?"), tongbaoCost), Strengthen, null, C.c("确定"), tongbaoCost);
				}else{
					Strengthen();
				}
			}
		}
		
		private void Strengthen(){
			pm.Strengthen(currItem.stockId,materialList,rateToggle.isOn);
		}
		/// <summary>
		/// 选择装备
		/// </summary>
		private void SelectItem(UpdateItem item){
			
			// An item at top strength still shows its icon and name, but isSelectItem turns false
			// so the strengthening controls, rates and slots stay hidden.
			bool isSelectItem = item!=null;
			currItem = item;
			btn2.SetActive(currItem != null);
			if(currItem != null){
				
				#region 当等级到达满级时，则不可再强化
				if(ItemData.IsTopStrength(currItem)){
					propTips.text = C.c(Errors.ReadError(93));
					itemIcon.ShowData(currItem);
					isSelectItem = false;
				}
				#endregion
				selectTxt.gameObject.SetActive(false);
				propTips.gameObject.SetActive(true);
				nameTxt.gameObject.SetActive(true);
				nameTxt.text=ProtobufUtils.GetName(item, true);
				rateTxt2.gameObject.SetActive(true);
				failTxt.gameObject.SetActive(true);
			}else {
				propTips.text = C.c("请选择要强化的装备");
				itemIcon.ShowNone();
				selectTxt.gameObject.SetActive(true);
				propTips.gameObject.SetActive(false);
				nameTxt.gameObject.SetActive(false);
				rateTxt2.gameObject.SetActive(false);
				failTxt.gameObject.SetActive(false);
			}
			tongbao.SetActive(currItem!=null && rateToggle.isOn);
			
			vipTips.gameObject.SetActive(isSelectItem);
			btn1.SetActive(isSelectItem);
			btn0.SetActive(isSelectItem);
			money.SetActive(isSelectItem);
			levelTxt.gameObject.SetActive(isSelectItem);
			rateToggle.gameObject.SetActive(isSelectItem);
			rateToggleLabel.gameObject.SetActive(isSelectItem);
			rateTxt.gameObject.SetActive(isSelectItem);
			rateTxt1.gameObject.SetActive(isSelectItem);
			rateTitle.gameObject.SetActive(isSelectItem);
			int cnt = iconList.Count;
			for(int i=0;i<cnt;i++){
				LessIcon icon = iconList[i];
				icon.SetActive(isSelectItem);
			}
			if(isSelectItem){
				// strengthen is the row for the current level; supgrade is the next level's row
				// and gives the stat gain and level requirement.
				strengthen = ItemData.GetStrengthen(item.strength.slevel);
				Supgrade supgrade = ItemData.GetSupgrade(item.strength.slevel + 1);
				// When the next level needs a higher role level, the cost is hidden and the
				// requirement text shown instead.
				if(supgrade.require_level > Proxies.player.vo.roleLevel){
					money.SetActive(false);
					levelTxt.gameObject.SetActive(true);
				}else{
					money.SetActive(true);
					levelTxt.gameObject.SetActive(false);
				}
				itemIcon.ShowData(currItem);

				money.ShowMoney(strengthen.cost);
				string title = string.Empty;
				int add = 0;
				int current=0;
				 int[] prop=ProtobufUtils.Get4Prop(item);
				// Item types 1, 2, 5 and 8 pick the stat from Get4Prop entries 0, 2, 3 and 4; any
				// other type leaves the title empty and both numbers 0.
				switch(item.data.type){
				case 1:
					title = C.c("耐久");add=supgrade.life_add;current=prop[0];
					break;
				case 2:
					title = C.c("攻击");add=supgrade.attack_add;current=prop[2];
					break;
				case 5:
					title = C.c("防御");add=supgrade.defense_add;current=prop[3];
					break;
				case 8:
					title = C.c("射速");add=supgrade.a_spd_add;current=prop[4];
					break;
				}
				propTips.text = string.Format("{0}  {1}  →  {2}",title,current,current+add);

				levelTxt.text=string.Format(C.c("需要贸易等级:{0}"), supgrade.require_level);
				Vip current_vip = VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel);
				// VIP reduction is the VIP row's strengthen percentage of the cost, rounded down:
				// 10 on a cost of 5000 gives 500.
				int less = Mathf.FloorToInt(current_vip.strengthen * strengthen.cost / 100f);
				string cv = Style.SetColor(current_vip.level.ToString(),"#00FF00");
				string lv = Style.SetColor(less.ToString(),"#00FF00");
				vipTips.text=string.Format(C.c("*您是VIP{0},可减少{1}银币花费"), cv, lv);
				ClearMaterial();
				// Materials are cleared, then the toggle is re-checked against the new row's VIP
				// need, which also redraws the rates.
				SelectChange(rateToggle.isOn);
			}
		}
		#endregion

		public void Show(){
			SetActive(true);
			// Opening the panel always starts with no item chosen.
			SelectItem(null);
		}
		
		public void ChooseItem(UpdateItem updateItem){
			SelectItem(updateItem);
		}
		
		void StrengthDone ()
		{
			// The shown item's stock id is used to fetch its updated copy, and the material list
			// is rebuilt so spent materials drop out.
			UpdateItem item = itemIcon.data as UpdateItem;
			SelectItem(Proxies.item.GetItemByStock(item.stockId));
			RefreshMaterial();
		}
		
		
		public void Close(){
			SetActive(false);
		}
	}
}
