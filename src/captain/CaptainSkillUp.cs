/*
 * Shows a captain skill's current grade beside its next grade, along with the book, held count,
 * captain level and fee needed to advance. ClickUp sends the book stack and required count through
 * UpKungfu. Its callback upDone moves kungfu to the grade just reached, then redraws or closes
 * when that grade has no successor. The annul button works out how many books would come back and
 * asks for confirmation before calling Annul. SkillUp is a small view pairing an icon, a
 * quality-coloured name and an intro text.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using captain.model;
using framework.gui;
using managers.data;
using messages.down;
using messages.up;
using IdNum = messages.up.IdNum;
using static protobufdata.Param;
using uihandler;
using utils;
using managers;
using framework.utils;
using framework.service;
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;

namespace captain
{
	public class CaptainSkillUp:Panel
	{
		/// <summary>
		/// 船长消息
		/// </summary>
		private CaptainModel pm;
		/// <summary>
		/// 图标
		/// </summary>
		private Icon icon;
		/// <summary>
		/// The grade currently shown; upDone replaces it after each successful upgrade.
		/// </summary>
		private Kungfu kungfu;
		/// <summary>
		/// 单属性1
		/// </summary>
		private SkillUp skill0;
		/// <summary>
		/// 单属性2
		/// </summary>
		private SkillUp skill1; 
		/// <summary>
		/// Placeholder built in Show that carries only itemsn; ClickUp looks up the held stack by
		/// that number.
		/// </summary>
		private UpdateItem item;
		/// <summary>
		/// Book count this grade needs, taken from kungfu.book[0].count.
		/// </summary>
		private int need;
		private Text nameTxt;
		private Text numTxt;
		private Text lvTxt;
		private MoneyLabel money;
		private XButton upBtn;
		public static void Show(CaptainModel pm,Kungfu kungfu)
		{
			CaptainSkillUp csu = Panel.InitPanel<CaptainSkillUp> ("captainskillup", MonoWapper.LayerDistance.Lv2);
			csu.pm = pm;
			csu.kungfu = kungfu;
			csu.Show ();
		}

		protected override void InitFace(){
			SetTitle (C.c ("升级技能"));
			upBtn = new XButton (Find("btn"), C.c ("提升"), ClickUp, Find("btnTxt"));
			new XButton (Find("btn2"), C.c ("技能一览"), ClickView, Find("btnTxt2"));
			new XButton(Find("rBtn"), C.c("废除"), ClickAnnul, Find("rBtnTxt"));
			Transform faceGroup = Find ("faceGroup");
			icon = new Icon (Find ("icon"), 150, 150, null, faceGroup, null);
			skill0 = new SkillUp (Find ("icon0"), Find("name0"), Find("intro0"), faceGroup);
			skill1 = new SkillUp (Find ("icon1"), Find("name1"), Find("intro1"), faceGroup);
			GetChild<Text> ("t0").text = C.c("需要技能书");
			nameTxt = GetChild<Text> ("nameTxt");
			lvTxt = GetChild<Text> ("lvTxt");
			numTxt = GetChild<Text> ("numTxt");
			money = new MoneyLabel (Find("money"), Find("moneyTxt"));
			SetVisible (true, false);
		}

		private void ClickView(){
			Proxies.menu.ShowSkillLook (0); 
		}

		private void ClickUp(){
			// The held stack is resolved by item number because item has no stock id of its own.
			UpdateItem book = Proxies.item.GetItemBySn (item.itemsn);
			IdNum id = new IdNum ();
			id.id = book.stockId;
			id.num = need;
			pm.UpKungfu (pm.currCaptain.captainid, kungfu.id, id, upDone);
		}

		private void upDone(){
			// If the grade just reached still has a next_id the panel redraws for the following
			// step; otherwise it closes.
			kungfu = SkillData.GetSkill (kungfu.next_id);
			if (kungfu.next_id != 0) {
				this.Show ();
			} else {
				Close ();
			}
		}

		private void ClickAnnul(){
			int bookNum = 0;
			Item bookItem = null;
			// Grade 1 uses its own book's require_kungfu as the base count. Higher grades use the
			// book count of the skill whose id is one lower, which relies on grades of a skill
			// having consecutive ids.
			if(kungfu.grade == 1){
				bookItem = ItemData.GetItem (kungfu.book [0].itemsn);
				bookNum = bookItem.require_kungfu;
			} else {
				Kungfu kunfu = SkillData.GetSkill (kungfu.id-1);
				bookItem = ItemData.GetItem (kunfu.book [0].itemsn);
				bookNum = kunfu.book [0].count;
			}
			// Returned books are the base count divided by Annul_a, rounded up: 10 books with a
			// ratio of 3 give ceil(3.33) = 4.
			float rt = VariableData.Annul_a ();
			int num = (int)Math.Ceiling (bookNum / rt); 
			Alert.Show(
				string.Format(C.c("废除后将获得{0}*{1}\r\n此操作不可恢复，确定吗？"), DisStyle.GetQualityName(bookItem.name, bookItem.quality), num)
				, OkAnnul, null, null, null, null, MonoWapper.LayerDistance.Lv10);
		}

		private void OkAnnul(){
			pm.Annul (pm.currCaptain.captainid, kungfu.id);
		}

		private void Show (){
			// At the top grade only the current skill is shown, and the book, requirement, fee and
			// upgrade button are cleared or hidden.
			if (kungfu.next_id == 0) {
				skill0.Show (kungfu);
				skill1.ShowNone ();
				icon.ShowNone ();
				nameTxt.text = null;
				lvTxt.text = null;
				numTxt.text = null;
				money.SetActive (false);
				upBtn.SetActive(false);
			} else {
				Kungfu next = SkillData.GetSkill (kungfu.next_id);
				skill0.Show (kungfu);
				skill1.Show (next);

				item = new UpdateItem ();
				item.itemsn = kungfu.book [0].itemsn;
				need = kungfu.book [0].count;
				icon.ShowData (item);
				nameTxt.text = ProtobufUtils.GetName (item, true);
				List<UpdateItem> ls = Proxies.item.GetItemsBySn(item.itemsn);
				// Adds up all held stacks of the book. The count turns green once it reaches need
				// and is red below it, so 3/5 shows red.
				int num = ls.Sum (updateItem => { return updateItem.count;});
				icon.ShowIntro (num);
				numTxt.text = Style.SetColor (num + "/" + need, num >= need ? "#00FF00" : "#FF0000");
				// The level requirement comes from the next grade, while the fee comes from the
				// current one.
				lvTxt.text = string.Format (C.c("需要船长等级:{0}"), next.level);
				money.SetActive (true);
				money.ShowMoney(this.kungfu.fee);
				upBtn.SetActive(true);
			}
		}
	}

	/// <summary>
	/// 简易升级图标
	/// </summary>
	class SkillUp:UIItem{
		private Icon icon;
		private Text txt;
		private Text intro;
		/// <summary>
		/// The icon is built on the same transform passed to the base UIItem.
		/// </summary>
		public SkillUp(Transform iconT,Transform nameT,Transform introT, Transform faceGroup):base(iconT){
			icon = new Icon (iconT, 150, 150, null, faceGroup, null);
			txt = nameT.GetComponent<Text> ();
			intro = introT.GetComponent<Text> ();
		}

		public void Show(Kungfu kungfu){
			icon.ShowData (kungfu);
			txt.text = DisStyle.GetQualityName (kungfu.name,kungfu.quality);
			intro.text = kungfu.intro;
		}

		public void ShowNone(){
			icon.ShowNone ();
			txt.text = C.c ("已达到最高等级！");
			intro.text = null;
		}
	}
}
