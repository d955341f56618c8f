/*
 * Raises a captain's quality by one step using up to three material slots and a silver price. Show
 * loads the upstar entry for the current quality and displays its price. RefreshItems fills slots
 * from that entry's material list, hides unused slots, and reruns after the warehouse item event
 * while the panel is live. ClickUp builds one UpStar request from the visible slots and stops if
 * any slot is short or money is below the price.
 */
using System.Collections.Generic;
using captain.model;
using framework.gui;
using framework.service;
using framework.utils;
using messages.down;
using uihandler;
using utils;
using managers.data;
using managers;
using messages.up;
using IdNum = messages.up.IdNum;
using UpStar = messages.up.UpStar;
using framwork.cc;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace captain
{
	public class CaptainStarUp:Panel
	{
		private CaptainModel pm;
		private MoneyLabel money;
		private List<captain.ui.CaptainUpStarItem> itemList;
		private Upstar star;
		/// <summary>
		/// pm must be set before the private Show, which reads pm.currCaptain.
		/// </summary>
		public static void Show(CaptainModel pm){
			CaptainStarUp csu = Panel.InitPanel<CaptainStarUp> ("captainqualityup", MonoWapper.LayerDistance.Lv2);
			csu.pm = pm;
			csu.Show ();
		}

		protected override void InitFace(){
			SetTitle (C.c ("品质提升"));
			new XButton (Find("btn"), C.c ("提升"), ClickUp, Find("btnTxt"));
			money = new MoneyLabel (Find("money"), Find("moneyTxt"));
			GetChild<Text> ("tipsTxt").text = C.c ("升星后<color=#32FF32FF>保留所有定向升级属性</color>且<color=#32FF32FF>船长等级变为1级</color>");
			int max = 3;
			itemList = new List<captain.ui.CaptainUpStarItem> (max);
			Transform icons = Find ("icons");
			Transform numTxtG = Find ("numTxtG");
			Transform faceGroup = Find ("faceGroup");
			Transform btnG = Find ("btnG");
			Transform btnTxtG = Find ("btnTxtG");
			// Each slot takes the ith child of every group, so each group needs at least three
			// children.
			for (int i = 0; i < max; i++) {
				captain.ui.CaptainUpStarItem csupi = new captain.ui.CaptainUpStarItem (icons.GetChild (i),
					numTxtG.GetChild (i),
					btnG.GetChild (i),
					btnTxtG.GetChild (i),
					faceGroup);
				itemList.Add (csupi);
			}
		}

		protected override void OnLive() {
			// Added here and removed in OnDead, so item changes refresh the slots only while the
			// panel is live.
			Proxies.item.AddEventListener ("仓库道具改变", ItemChanged);
			RefreshItems ();

		}

		protected override void OnDead(){
			Proxies.item.RemoveEventListener ("仓库道具改变", ItemChanged);
		}

		private void ItemChanged(com.jallevia.events.Event e) {
			// The refresh is deferred through CallLater instead of running inside the event
			// dispatch.
			framework.Core.CallLater (RefreshItems);
		}

		private void Show(){
			// The target is one quality above the current one; a quality 4 captain is shown going
			// to 5, with 5 attributes excited per upgrade.
			int num = pm.currCaptain.quality + 1;
			GetChild<Text> ("t0").text = string.Format (C.c ("提升{0}品质至{1}"), ProtobufUtils.GetName (pm.currCaptain, true), DisStyle.GetQualityStr (num, true));
			GetChild<Text> ("t1").text = string.Format (C.c ("{0}船长每次升级随机激发{1}项属性"), DisStyle.GetQualityStr (num, true), num);
			SetVisible (true, false);
			// RefreshItems does nothing until star is set here.
			star = CaptainData.GetUpStar (pm.currCaptain.quality);
			money.ShowMoney (star.price);
		}
		private void RefreshItems(){
			if (star == null) {
				return;
			}
			for (int i = 0; i < itemList.Count; i++) {
				captain.ui.CaptainUpStarItem item = itemList [i];
				if (star.material.Count > i) {
					item.Show(star.material [i]);
					item.SetActive (true);
				} else {
					item.SetActive (false);
				}
			}
		}

		private void ClickUp(){
			// This local star is the outgoing request; this.star remains the config entry for the
			// material list and price.
			UpStar star = new UpStar ();
			star.captainid = pm.currCaptain.captainid;
			// Checks every material before sending anything. Hidden slots are skipped.
			foreach (captain.ui.CaptainUpStarItem item in itemList) {
				if (itemList.IndexOf (item) >= this.star.material.Count) {
					continue;
				}
				if (item.lackCount > 0) {
					Alert.ShowNotice (C.c ("道具数量不足"));
					return;
				}
				IdNum idnum = new IdNum ();
				idnum.id = item.myItem.stockId;
				// The id comes from the player's held stack, and the amount is the count the
				// config requires.
				idnum.num = item.baseItem.count;
				star.stocklist.Add (idnum);
			}
			// Money is checked only after every visible material passes.
			if (Proxies.player.vo.money < this.star.price) {
				Alert.ShowNotice (C.c ("银币不足"));
				return;
			}
			pm.UpStar (star);
		}
	}
}
