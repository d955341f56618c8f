/*
 * Drives the captain level-up panel, where five toggles choose between a plain upgrade at index 0
 * and four excite modes. Excite modes need captain quality 4 or above. The selected index decides
 * both the cost shown and whether ClickUp calls CaptainUpgrade or CaptainExcite. Show assigns
 * UpdateInfo to the model's upgradeLvDone callback, so a finished upgrade refreshes the
 * properties, reset card count, level history and cost together. The per-level history is paged
 * fifteen entries at a time through PageUI.
 */
using System;
using System.Collections.Generic;
using captain.model;
using captain.ui;
using component;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace captain
{
	public class CaptainLvUp:Panel
	{
		/// <summary>
		/// 船长方法
		/// </summary>
		private CaptainModel pm;
		/// <summary>
		/// 船长属性
		/// </summary>
		private CaptainPropUI prop;
		/// <summary>
		/// 名字
		/// </summary>
		private Text nameTxt;
		/// <summary>
		/// 升级费用
		/// </summary>
		private MoneyLabel upMoney;
		/// <summary>
		/// 重练文本
		/// </summary>
		private Text demoteTxt;
		/// <summary>
		/// 重练的钱
		/// </summary>
		private MoneyLabel demoteMoney;
		/// <summary>
		/// Hint text shown only in excite modes; UpdateCost toggles it together with t1bg.
		/// </summary>
		private Text t1;
		/// <summary>
		/// 翻页
		/// </summary>
		private PageUI page;
		/// <summary>
		/// 简介
		/// </summary>
		private Text introTxt;
		/// <summary>
		/// 常量
		/// </summary>
		private const float introCount = 15f;
		/// <summary>
		/// 类型
		/// </summary>
		private List<ToggleX> toggleList;
		/// <summary>
		/// 文本
		/// </summary>
		private List<Text> toggleTxtList;
		/// <summary>
		/// 切换选择
		/// </summary>
		private ToggleX currTg;
		private Transform t1bg;
		/// <summary>
		/// 免费变量
		/// </summary>
		private Text freeTxt;
		/// <summary>
		/// 船长强度文本
		/// </summary>
		private Text t0;
		/// <summary>
		/// pm has to be assigned before the private Show runs, because Show reads pm.currCaptain
		/// throughout.
		/// </summary>
		public static void Show(CaptainModel pm){
			CaptainLvUp clup = Panel.InitPanel<CaptainLvUp> ("captainlvup", MonoWapper.LayerDistance.Lv2);
			clup.pm = pm;
			clup.Show ();
		}
		/// <summary>
		/// 初始化
		/// </summary>
		protected override void InitFace(){
			SetTitle (C.c ("船长升级"));
			prop = new CaptainPropUI (Find ("prop"));
			nameTxt = GetChild<Text> ("nameTxt");
			t0 = GetChild<Text> ("t0");
			t1 = GetChild<Text> ("t1");
			t1.text = C.c ("当前升级的所有属性在船长升星后都会保留");
			t1bg = Find ("t1bg");
			page = new PageUI (Find ("page"), null, null, PageHandler, Find("pageTxt"));
			introTxt = GetChild<Text> ("introTxt");
			new XButton (Find("upBtn"), C.c ("升级"), ClickUp, Find("upBtnTxt"));
			string[] tStr = new string[]{C.c("随机激发"),C.c("全耐久激发"),C.c("全攻击激发"),C.c("全防御激发"),C.c("全攻速激发")};
			int count = tStr.Length;
			toggleList = new List<ToggleX> (count);
			toggleTxtList = new List<Text> (count);
			for (int i = 0; i < count; i++) {
				ToggleX toggle = GetChild<ToggleX> ("s" + i);
				toggle.SetAction (ToggleSelected);
				// Only s0 starts on, so a freshly built panel is in plain upgrade mode.
				toggle.isOn = (i == 0);
				toggleList.Add (toggle);
				Text txt = GetChild<Text> ("s" + i+"Txt");
				txt.text = tStr [i];
				toggleTxtList.Add (txt);
			}
			freeTxt = GetChild<Text> ("freeTxt");
			new XButton (Find ("reloadBtn"), C.c ("重练"), ClickDemote, Find ("reloadBtnTxt"));
			upMoney = new MoneyLabel (Find ("upMoney"), Find ("upMoneyTxt"));
			demoteMoney = new MoneyLabel (Find ("money"), Find ("moneyTxt"));
			// The reset price is set once here from VariableData and is not refreshed per captain.
			demoteMoney.ShowTongbao (VariableData.Demote ());
			demoteTxt = GetChild<Text> ("numTxt");
			page.UpdatePage (1,1,1);
			SetVisible (true, false);
		}
		/// <summary>
		/// 选择激发
		/// </summary>
		/// <param name="idx">Index.</param>
		public void SelectToggle(int idx){
			// Turns on only the toggle at idx, then runs the selection logic for it directly; idx
			// must be a valid index into toggleList.
			for (int i = 0; i < toggleList.Count; i++) {
				var toggle = toggleList [i];
				toggle.isOn = (i == idx);
			}
			ToggleSelected (toggleList[idx],true);
		}
		/// <summary>
		/// 做出选择
		/// </summary>
		private void ToggleSelected(ToggleX toggle,bool bl){
			// Skips calls while the panel is inactive, calls for a toggle being switched off, and
			// reselection of the current toggle, so UpdateCost runs once per real change.
			if (isActive == false) {
				return;
			}
			if (bl == false) {
				return;
			}
			if (currTg == toggle) {
				return;
			}
			// Any index other than 0 needs quality 4 or above; otherwise a notice is shown and
			// selection falls back to index 0, which re-enters this method for toggle 0.
			if (toggleList.IndexOf (toggle) != 0 && pm.currCaptain.quality < 4) {
				Alert.ShowNotice (C.c ("紫色四星以上船长才能使用"));
				SelectToggle (0);
				return;
			}
			Debug.Log ("ShowInfo");
			currTg = toggle;
			UpdateCost ();
		}
		/// <summary>
		/// 升级扣费
		/// </summary>
		private void UpdateCost(){
			// The mode is read from the toggles' isOn state rather than currTg; if no toggle is
			// on, index 0 is used.
			int selectIdx = 0;
			for (int i = 0; i < toggleList.Count; i++) {
				ToggleX toggle = toggleList [i];
				if (toggle.isOn) {
					selectIdx = i;
					break;
				}
			}
			// In plain mode the price comes from the level table for the current level, and free
			// upgrades replace it: with upgradeFreenum 2, upMoney is hidden and the free text
			// shows 2.
			if (selectIdx == 0) {
				Level level = LvData.GetLevelByLv (pm.currCaptain.level);
				upMoney.ShowTongbao (level.captain_upgrade);
				t1.gameObject.SetActive (false);
				t1bg.gameObject.SetActive (false);
				bool b = pm.currCaptain.upgradeFreenum>0;
				freeTxt.gameObject.SetActive (b);
				upMoney.SetActive (!b);
				if (b) {
					freeTxt.text = string.Format (C.c ("免费次数:{0}"), pm.currCaptain.upgradeFreenum);
				}
			} else {
				//激发
				freeTxt.gameObject.SetActive (false);
				upMoney.SetActive (true);
				// The excite price depends on exciteNum rather than level, and free upgrades never
				// apply to excites.
				Excite excite = CaptainData.GetExcite (pm.currCaptain.exciteNum);
				upMoney.ShowTongbao (excite.cost);
				t1.gameObject.SetActive (true);
				t1bg.gameObject.SetActive (true);
			}
		}
		/// <summary>
		/// 展示
		/// </summary>
		private void Show(){
			// Every show resets to plain mode and greys every option except index 0 for captains
			// under quality 4, matching the check in ToggleSelected.
			SelectToggle (0);
			page.UpdatePage (1,1,1);
			Color gray = UnityUtils.GetColor ("#C8C8C8FF");
			for (int i = 0; i < toggleTxtList.Count; i++) {
				Text txt = toggleTxtList [i];
				if (pm.currCaptain.quality < 4 && i!=0) {
					txt.color = gray;
				} else {
					txt.color = UnityEngine.Color.white;
				}
			}
			pm.upgradeLvDone = UpdateInfo;
			if (pm.currCaptain.capacity == 1) {
				nameTxt.text = DisStyle.GetQualityName(pm.currCaptain.name,pm.currCaptain.quality);
			} else {
				nameTxt.text = ProtobufUtils.GetName (pm.currCaptain, true);
			}
			// A captain at level L is expected to have L-1 history entries, so fewer means the
			// detail must be fetched, and UpdateUpIntro redraws when it arrives; level 5 with 2
			// entries triggers a request.
			if (pm.currCaptain.upgradeDetail.Count < (pm.currCaptain.level-1)) {
				pm.CaptainExciteDetail (pm.currCaptain.captainid,UpdateUpIntro);
			}
			UpdateInfo ();
		}
		/// <summary>
		/// 修改船长信息
		/// </summary>
		private void UpdateInfo(){
			prop.Show (pm.currCaptain);
			int counts = 0;
			// Adds up the counts of every type 44 stack; any total above zero shows the card count
			// in place of the reset price.
			List<UpdateItem> list = Proxies.item.GetItemByType (44, false);
			foreach (UpdateItem updateItem in list) {
				counts += updateItem.count;
			}
			if (counts > 0) {//大于0显示重练文本
				demoteMoney.SetActive (false);
				demoteTxt.gameObject.SetActive (true);
				demoteTxt.text = string.Format (C.c ("重练卡:{0}"), counts);
			} else {//不然显示重练功能
				demoteMoney.SetActive (true);
				demoteTxt.gameObject.SetActive (false);
			}
			UpdateUpIntro ();
			UpdateCost();
		}
		private void PageHandler() {
			UpdateUpIntro ();
		}

		private void UpdateUpIntro(){
			// The page count is the number of entries divided by introCount, rounded up: 31
			// entries give 2.07, so 3 pages. The current page is kept but lowered if the list
			// shrank.
			float rt = pm.currCaptain.upgradeDetail.Count / introCount;
			page.UpdatePage (page.pagenum,Mathf.CeilToInt (rt), 1);
			if (page.pagenum > page.pagecount) {
				page.pagenum = page.pagecount;
			}
			// num equals introCount, so the slice matches the page count; page 3 starts at index
			// 30.
			int num = 15;
			int startIdx = (page.pagenum - 1) * num;
			List<CaptainInfo.UpgradeDetail> list = ObjectUtils.GetRangeList (pm.currCaptain.upgradeDetail, startIdx, num);
			string str = string.Empty;
			for (int i = 0; i < list.Count; i++) {
				CaptainInfo.UpgradeDetail upgradeDetail = list [i];
				str += string.Format (C.c ("{0}级"), upgradeDetail.level) + "  " + Proxies.captain.GetUpStr (upgradeDetail);
				str += "\n";
			}
			introTxt.text = str;
		}

		/// <summary>
		/// The mode is read the same way as in UpdateCost. A captain at or above the player's max
		/// level is blocked in every mode with game error 47.
		/// </summary>
		private void ClickUp(){
			int num = 0;
			for (int i = 0; i < toggleList.Count; i++) {
				ToggleX toggle = toggleList [i];
				if (toggle.isOn) {
					num = i;
					break;
				}
			}
			if (pm.currCaptain.level >= Proxies.player.GetMaxLv()) {
				Errors.ShowGameError (47);
				return;
			}
			if (num == 0) {//升级
				pm.CaptainUpgrade (pm.currCaptain.captainid);
			} else {//激发
				// The toggle index 1 to 4 is sent as the excite type, so reordering the toggles
				// changes the request.
				pm.CaptainExcite (pm.currCaptain.captainid, num);
			}
		}

		private void ClickDemote(){
			// A level 1 captain cannot be reset; game error 46 is shown instead.
			if (pm.currCaptain.level == 1) {
				Errors.ShowGameError (46);
				return;
			}
			pm.CaptainDemote (pm.currCaptain.captainid);
		}

		/// <summary>
		/// The max-level text is rebuilt each time the panel becomes live, because the player's max
		/// level can change between openings.
		/// </summary>
		protected override void OnLive(){
			//船长等级上限
			t0.text=string.Format (C.c ("船长等级上限为{0}"), Proxies.player.GetMaxLv());
		}

		protected override void OnDead(){
			pm.refreshMain ();
		}
	}
}
