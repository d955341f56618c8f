/*
 * Lists the skill books the player holds for the model's current skill tab and lets the selected
 * one be learned. Show adds rows only as needed, cloning the template row's background, icon, text
 * and money objects and shifting each clone down by spNum per index. Rows are never destroyed;
 * rows beyond the list are closed. Books are filtered by their guide tab and sorted by required
 * level, then item number, both descending, and the first row is selected. SelectItem moves the
 * highlight and switches between the empty tip and the learn button; ClickLearn checks book count
 * and captain level before calling Study.
 */
using System;
using System.Collections.Generic;
using captain.model;
using captain.ui;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace captain
{
	/// <summary>
	/// 技能学习
	/// </summary>
	public class CaptainSkillStudy:Panel
	{
		/// <summary>
		/// 船长信息
		/// </summary>
		CaptainModel pm;

		/// <summary>
		/// 技能列表
		/// </summary>
		List<SkillItemUI> itemList; 
		/// <summary>
		/// Highlight that SelectItem moves onto the selected row.
		/// </summary>
		Transform shineIcon;
		SkillItemUI currItem;
		/// <summary>
		/// Row spacing in local units: row i sits i*135.5 below the template, and the content
		/// height is rows*135.5.
		/// </summary>
		float spNum = 135.5f;
		Text tips;
		RectTransform contentRect;

		XButton btnLearn;
		XButton btnView;
		Transform bgGroup;
		Transform baseBg;
		Transform txtGroup;
		Transform baseTxtList;
		Transform iconGroup;
		Transform baseIcon;
		Transform faceGroup;
		Transform moneyGroup;
		Transform baseMoney;

			
		public static void Show (CaptainModel pm){
			CaptainSkillStudy ss = Panel.InitPanel<CaptainSkillStudy> ("captainskillstudy", MonoWapper.LayerDistance.Lv2);
			ss.pm = pm;
			ss.Show ();
		}

		protected override void InitFace(){
			SetTitle (C.c ("学习技能"));
			GetChild<Text> ("t0").text = C.c ("名称");
			GetChild<Text> ("t1").text = C.c("船长等级");
			GetChild<Text> ("t2").text = C.c ("数量");
			GetChild<Text> ("t3").text = C.c ("学习费用");
			btnLearn = new XButton (Find("btn"), C.c ("学习"), ClickLearn, null);
			btnView = new XButton (Find ("btn2"), C.c ("技能一览"), ClickView, null);
			tips = GetChild<Text> ("tips");
			tips.text = C.c ("没有任何技能书");
			itemList = new List<SkillItemUI> ();
			Transform content = Find ("items/view/content");
			shineIcon = content.Find ("shineIcon");
			contentRect = content.GetComponent<RectTransform> ();
			bgGroup = content.Find ("bgGroup");
			baseBg = bgGroup.Find ("bg");
			txtGroup = content.Find ("txtGroup");
			baseTxtList = txtGroup.Find ("txtList");
			iconGroup = content.Find ("iconGroup");
			baseIcon = iconGroup.Find ("icon");
			faceGroup = content.Find ("faceGroup");
			moneyGroup = content.Find ("moneyGroup");
			baseMoney = moneyGroup.Find ("money");
			// The template objects themselves form row 0, so cloning in Show begins at
			// itemList.Count.
			itemList.Add (new SkillItemUI (
				baseBg,
				baseIcon,
				baseTxtList,
				baseMoney,
				faceGroup,
				SelectItem));
		}

		private void Show(){
			List<UpdateItem> list = GetList ();
			list.Sort(SortItem);
			int num = list.Count;
			// Only missing rows are cloned: with 1 row built and 4 books, rows 1 to 3 are placed
			// 135.5, 271 and 406.5 below the template.
			for (int i = itemList.Count; i < num; i++) {
				Transform bgTran = UnityEngine.Object.Instantiate<Transform> (baseBg, bgGroup, false);
				Transform iconTran = UnityEngine.Object.Instantiate<Transform> (baseIcon, iconGroup, false);
				Transform txtTran = UnityEngine.Object.Instantiate<Transform> (baseTxtList, txtGroup, false);
				Transform moneyTran = UnityEngine.Object.Instantiate<Transform> (baseMoney, moneyGroup, false);
				float rt = spNum * i;
				bgTran.transform.localScale = new Vector3 (1, 1, 1);
				bgTran.transform.localPosition = new Vector3 (baseBg.transform.localPosition.x, baseBg.transform.localPosition.y - rt, 0);

				iconTran.transform.localScale = new Vector3 (1, 1, 1);
				iconTran.transform.localPosition = new Vector3 (baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y - rt, 0);

				txtTran.transform.localScale = new Vector3 (1, 1, 1);
				txtTran.transform.localPosition = new Vector3 (baseTxtList.transform.localPosition.x, baseTxtList.transform.localPosition.y - rt, 0);

				moneyTran.transform.localScale = new Vector3 (1, 1, 1);
				moneyTran.transform.localPosition = new Vector3 (baseMoney.transform.localPosition.x, baseMoney.transform.localPosition.y - rt, 0);
				itemList.Add (new SkillItemUI(
					bgTran,
					iconTran,
					txtTran,
					moneyTran,
					faceGroup,
					SelectItem));
			}
			// Extra rows are closed rather than destroyed, so a later Show with more books reuses
			// them.
			for (int i = 0; i < itemList.Count; i++) {
				SkillItemUI item = itemList [i];
				if (list.Count > i) {
					item.Show (list [i], pm.currCaptain);
				} else {
					item.Close ();
				}
			}
			// Content height follows the book count so the scroll range covers exactly the listed
			// rows.
			this.contentRect.sizeDelta = new UnityEngine.Vector2 (contentRect.sizeDelta.x, num * spNum);
			if (list.Count > 0) {
				SelectItem (itemList [0]);
			} else {
				SelectItem (null);
			}
			SetVisible (true, false);
		}

		private List<UpdateItem> GetList(){
			List<UpdateItem> ls = Proxies.item.GetItemByType (31, false);
			List<UpdateItem> ls1 = new List<UpdateItem> ();
			List<UpdateItem> ls2 = new List<UpdateItem> ();
			foreach (UpdateItem updateItem in ls) {
				// Books without a guide entry are dropped. Tab 1 books go to the first list, tab 2
				// books to the second, and tab 0 books to both.
				var guide = SkillData.GetGuide (updateItem.data.kungfuid);
				if (guide == null) {
					continue;
				}
				if (guide.tab == 1) {
					ls1.Add (updateItem);
				}
				if (guide.tab == 2) {
					ls2.Add (updateItem);
				}
				if (guide.tab == 0) {
					ls1.Add (updateItem);
					ls2.Add (updateItem);
				}
			}
			// skillTab 0 selects the first list and skillTab 1 the second.
			if (pm.skillTab == 0) {
				return ls1;
			} else if (pm.skillTab == 1) {
				return ls2;
			}
			return null;
		}

		/// <summary>
		/// Descending order: a higher require_level comes first, then a higher itemsn. With x at
		/// level 10 and y at level 20, y-x is positive, so the level 20 book sorts ahead.
		/// </summary>
		private int SortItem(UpdateItem x,UpdateItem y){
			if (y.data.require_level == x.data.require_level) {
				if (y.itemsn == x.itemsn) {
					return 0;
				}
				return y.itemsn - x.itemsn;
			}
			return y.data.require_level - x.data.require_level;
		}

		private void SelectItem(SkillItemUI item){
			// Reselecting the same non-null row does nothing, while null always passes through so
			// the empty state gets applied.
			if (currItem == item && currItem!= null) {
				return;
			}
			currItem = item;
			tips.gameObject.SetActive (currItem == null);
			btnLearn.SetActive (currItem != null);
			if (currItem != null) {
				// The highlight is placed at the selected row's world position.
				shineIcon.position = UnityUtils.Clone (item.transform.position);
			}
			shineIcon.gameObject.SetActive (currItem != null);
		}

		/// <summary>
		/// Runs only with a row selected, because SelectItem hides the learn button when there is
		/// none.
		/// </summary>
		private void ClickLearn(){
			UpdateItem item = currItem.updateItem;
			if (item.count < item.data.require_kungfu) {
				Alert.ShowNotice (C.c ("技能书数量不足"));
				return;
			}
			if (item.data.require_level > pm.currCaptain.level) {
				Alert.ShowNotice (C.c ("船长等级不足"));
				return;
			}
			// Sends the stack's stockId with require_kungfu, the same count checked against the
			// stack above.
			pm.Study (pm.currCaptain.captainid,item.stockId,item.data.require_kungfu);
		}

		private void ClickView(){
			Proxies.menu.ShowSkillLook (0); 
		}
	}
}
