/*
 * Runs a three-tab panel that shows announcements, mail and private whispers, with data coming
 * from a MailModel owned by the panel. The static Show methods create the panel and set initTab,
 * and OnLive selects that main tab. SelectMainTab is registered as the main TabGroup's handler,
 * and it asks the model for that tab's list. The model answers through the callbacks wired in
 * InitFace (NoticeDone, MailDone, MsgDone), which rebuild the second-level row list via ShowData.
 * Row clicks go to SelectTab, which requests the row's content and records the row in tabLv2Dict
 * so it can be restored after a refresh. OnDead clears the model's cache, so reopening the panel
 * fetches everything again.
 */
using uihandler;
using framwork.cc;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;

using managers;

using service.events;
using framework.gui;
using framework.service;
using messages;
using framework.mvc;
using messages.down;

using framework;
using UnityEngine.UI;

using mail.model;
using mail.ui;

namespace mail
{
	public class Mail:Panel
	{
		private TabGroup mainTab;
		/// <summary>
		/// Row pitch for the second-level list, used both as TabGroup spacing and to size the
		/// scroll content; 10 rows give a content height of 550.
		/// </summary>
		const float spNum = 55f;
		private TabGroup tab;
		private RectTransform contentRect;
		private MailBodyUI body;
		private XButton btnDelAll;
		private Transform alertPoint;
		/// <summary>
		/// Owned by this panel; InitFace points its callbacks back at this panel's methods.
		/// </summary>
		MailModel pm = new MailModel();
		/// <summary>
		/// Whisper target passed in by ShowPrivateMsg; MsgDone consumes it once and then clears it.
		/// </summary>
		private string privateName;
		private string privateServer;
		/// <summary>
		/// Main tab to open in OnLive: 0 is announcements, 1 is mail and 2 is whispers, matching
		/// the tab label order in InitFace.
		/// </summary>
		private int initTab;


		public Mail ()
		{
		}

		public static void Show(){
			// initTab is set after InitPanel returns and is only read later, in OnLive.
			var mail = InitPanel<Mail> ("mail",MonoWapper.LayerDistance.Lv1);
			mail.initTab = 1;
		}


		public static void ShowPrivateMsg(string name,string server){
			var mail = InitPanel<Mail> ("mail",MonoWapper.LayerDistance.Lv1);
			mail.privateName=name;
			mail.privateServer=server;
			mail.initTab = 2;
		}

		public static void ShowSysNotice(MonoWapper.LayerDistance lv){
			var mail = InitPanel<Mail> ("mail",lv);
			mail.initTab = 0;
		}


		/// <summary>
		/// Maps each main tab index to its last selected row. SelectTab writes it, and NoticeDone
		/// and MailDone read it to restore the selection.
		/// </summary>
		Dictionary<int,int> tabLv2Dict;

		protected override void InitFace ()
		{	
			SetTitle (C.c ("公告"));

			// Results from model requests, whether served from cache or from the server, arrive
			// through these callbacks.
			pm.mailDone=MailDone;
			pm.mailReadDone=MailReadDone;
			pm.noticeDone=NoticeDone;

			pm.msgDone=MsgDone;
			pm.msgDelDone=MsgDelDone;
			pm.msgReadDone = MsgReadDone;
			pm.checkOk=CheckRole;

			alertPoint = Find ("alertPoint");

			mainTab = new TabGroup (Find ("mainTab"), SelectMainTab,Find("mainTabTxtG"), null);
			var tabs = new string[] {
				C.c ("公告"),
				C.c ("邮件"),
				C.c ("私信")
			};
			mainTab.SetData (tabs, 0f, 0f);

			var maxTab = tabs.Length;
			tabLv2Dict = new Dictionary<int, int> (maxTab);
			// Seeds a 0 for every main tab, so the later lookups by mainTab.selectIdx always find
			// a key.
			for (int i = 0; i < maxTab; i++) {
				tabLv2Dict[i] = 0;	
			}



			btnDelAll = new XButton (Find ("btnDelAll"),null,null,Find("btnDelAllTxt"));

			body = new MailBodyUI (transform,pm);


			contentRect = GetChild<RectTransform> ("tabs/view/content");

			tab = new TabGroup (contentRect.Find ("tabG"), 
				SelectTab,contentRect.Find("tabTxt")
				,contentRect.Find("alert")
			);

	

			
		}

		protected override void OnLive ()
		{
			// A panel opened for mail stays on mail while system mail is unread; it switches to
			// whispers only when there is no unread mail but unread whispers exist.
			if (initTab == 1) {
				if (Proxies.player.vo.sysUnread > 0) {
					initTab = 1;
				} else if (Proxies.player.vo.roleUnread > 0) {
					initTab = 2;
				}
			}




			// The body is brought live before the main tab is selected, because selecting a tab
			// switches the body's view.
			body.OnLive ();


			mainTab.Select (initTab, true);

			// Removed again in OnDead, so the listener is registered only while the panel is live.
			Proxies.mail.AddEventListener ("更新邮件状态", UpdateMail);

			ShowUnRead ();

			SetVisible (true, false);
		}

		protected override void OnDead ()
		{
			SetVisible (false,false);
			privateName = null;
			privateServer = null;
			Proxies.mail.RemoveEventListener ("更新邮件状态", UpdateMail);
			body.OnDead ();
			// Emptying the cache makes the next open fetch every list from the server again.
			pm.ClearPool ();
		}

		/// <summary>
		/// Drops the cached data and reloads only the current main tab's list; the announcement
		/// list stays empty until tab 0 is selected again.
		/// </summary>
		private void UpdateMail(com.jallevia.events.Event e){
			pm.ClearPool ();
			if (mainTab.selectIdx == 1) {
				pm.OpenMail ();
			} else if (mainTab.selectIdx == 2) {
				pm.OpenWhisper ();
			}
			ShowUnRead ();
		}


		void NoticeDone ()
		{
			var arr = pm.noticeList;
			var dataArr = new string[arr.Count];
			var hightArr = new bool[arr.Count];
			for (int i = 0; i < arr.Count; i++) {
				var data = arr [i];
				dataArr [i] = data.text;

				// A highlight value of 1 marks an announcement for the highlighted row style.
				hightArr[i]= data.highlight == 1;
			}
			ShowData (dataArr, hightArr, null,null);

			tab.Select (tabLv2Dict [0], true);



		}


		void MailDone ()
		{
			var arr = pm.mailList;
			var dataArr = new string[arr.Count];
			var unReadArr = new bool[arr.Count];
			var hasGetArr = new bool[arr.Count];


			var noReadIdx = -1;
			for (int i = 0; i < arr.Count; i++) {
				var data = arr [i];
				dataArr [i] = data.text;

				// Status 0 means unread. accessoryStatus 1 means the attachment is still
				// unclaimed; the model sets it to 2 after claiming.
				unReadArr[i]= data.status == 0;
				hasGetArr[i]= data.accessoryStatus == 1;

				if (data.status == 0 && noReadIdx != -1) {
					noReadIdx = i;
				}
			}

			if (noReadIdx == -1) {
				noReadIdx = 0;

			}

			ShowData (dataArr, null, unReadArr,hasGetArr);


			// If a row was already selected, re-selects the row whose mailId matches the mail the
			// body shows, so a refresh keeps the open mail selected.
			if (tab.selectIdx != -1) {
				for (int i = 0; i < pm.mailList.Count; i++) {
					OpenMail.MailData mailData = pm.mailList [i];

					if (body.currMail.mailId == mailData.mailId) {
						tab.Select (i, true);

						return;
					}

				}

			} 

			// Clamps the remembered row to the last index; for example, a remembered row 5 with
			// three mails becomes 2.
			if (tabLv2Dict[1] >= pm.mailList.Count) {
				tabLv2Dict [1] = pm.mailList.Count - 1;
			}
			tab.Select (tabLv2Dict[1], true);




			
		}

		private void CheckRole(WhisperData data)
		{
			// Runs after a role lookup succeeds and the model has appended the new entry; rebuilds
			// the list and selects that entry.
			MsgDone ();
			tab.Select (pm.msgList.IndexOf (data), true);
		}

		private void MsgDelDone()
		{
			// Clears the selection and returns the body to the compose view before rebuilding the
			// list without the deleted conversation.
			tab.ClearSelected ();
			body.ShowPrivateTo ();
			MsgDone ();
		}


		void MsgDone ()
		{

			// Adds the pending whisper target before labels are built, so it appears as the last
			// row. That row is then selected and the target is cleared, so later refreshes do not
			// add it again.
			if (privateName != null) {
				pm.EnterRole (privateName,privateServer);
			}


			var arr = pm.msgList;
			var dataArr = new string[arr.Count];
			var unReadArr = new bool[arr.Count];

			for (int i = 0; i < arr.Count; i++) {
				WhisperData data = arr [i];
				dataArr [i] = data.name;

				unReadArr[i]= data.status== 0;
			}

			ShowData (dataArr, null, unReadArr);
			if (privateName != null) {
				tab.Select (pm.msgList.Count - 1, false);	
				privateName = null;
				privateServer = null;
			} else {
				// Without a pending target, keeps the selection on the conversation the body
				// currently shows, matched by name.
				if (tab.selectIdx != -1) {
					for (int i = 0; i < pm.msgList.Count; i++) {
						WhisperData data = pm.msgList[i];

						if (data.name == body.currRole.name) {
							tab.Select (i, true);
							break;
						}


					}
				} 
			}
		}




		void SelectMainTab(int idx){
			tab.ClearSelected ();
			// The delete/claim-all button appears only on the mail tab.
			btnDelAll.SetActive (idx == 1);
			if (idx == 0) {
				body.ShowNoticeUI ();
				pm.Announcement ();
			} else if (idx == 1) {
				body.ShowMailUI ();
				pm.OpenMail ();
			} else {
				body.ShowPrivateTo ();
				pm.OpenWhisper ();
			}
		}

		/// <summary>
		/// Highlight styling takes precedence over unread styling, so each call applies only one of
		/// them. Any row with an unclaimed attachment turns the shared button into claim-all;
		/// otherwise it is delete-all.
		/// </summary>
		void ShowData(string[] labels,bool[] hightList = null, bool[] unReadList=null,bool[] hasItem=null){
			tab.SetData (labels,0,spNum);

			// Content height is the row count times spNum, so the scroll view fits the list
			// exactly.
			contentRect.sizeDelta = new Vector2 (contentRect.sizeDelta.x,spNum * labels.Length);


			var hasItemAlert = false;

			for (int i = 0; i < labels.Length; i++) {
				var tabBtn = tab.btns [i];

				if (hightList != null) {
					var isHightlight = hightList [i];
					SetHightlight (tabBtn, isHightlight);
				}else if (unReadList != null) {
					var isUnread = unReadList [i];
					SetUnread (tabBtn, isUnread);
				}


				if (hasItem != null && hasItem[i]) {
					hasItemAlert = true;
					tabBtn.ShowAlert (true);
				} else {
					tabBtn.ShowAlert (false);
				}

			}

			if (hasItemAlert) {
				btnDelAll.SetLabel( C.c ("批量领取"));
				btnDelAll.SetAction (body.GetAwardAll);
			}else {
				btnDelAll.SetLabel( C.c("批量删除"));
				btnDelAll.SetAction (ClickDelAll);
			}



		}

		void ClickDelAll(){
			// Shows the confirmation on layer Lv10 so it sits above this Lv1 panel; confirming
			// runs DeleteMailAll.
			Alert.Show (C.c ("删除所有已读和已领取的邮件"), pm.DeleteMailAll,null,null,null,null, MonoWapper.LayerDistance.Lv10);
		}

		/// <summary>
		/// Swaps the row's sprites and colours, then re-applies its current selection state so the
		/// new look takes effect.
		/// </summary>
		void SetHightlight(TabBtn tabBtn,bool hightlight){
			tabBtn.normalColor = tab.tabNormalColor;
			if (hightlight) {
				tabBtn.normal = Proxies.res.LoadSprite ("UI/lang/按钮", "按钮_40");
				tabBtn.picker.sprite = Proxies.res.LoadSprite ("UI/lang/按钮","按钮_41");
				tabBtn.colorPicker.color = new Color (0.74509805f, 0.74509805f, 0.74509805f);
			} else {
				tabBtn.normal = tab.tabNormalSprite;
				tabBtn.picker.sprite = tab.tabSprite;
				tabBtn.colorPicker.color = tab.tabColor;
			}

			tabBtn.Select (tabBtn.isSelected);
		}

		void SetUnread(TabBtn tabBtn,bool unRead){
			tabBtn.normal = tab.tabNormalSprite;
			tabBtn.picker.sprite = tab.tabSprite;

			//normal

			tabBtn.normal = tab.tabNormalSprite;
			tabBtn.picker.sprite = tab.tabSprite;

			if (unRead) {
				tabBtn.colorPicker.color = tab.tabColor;
				tabBtn.normalColor = tab.tabNormalColor;
			} else {
				// Read rows are drawn with the tab colours at half alpha; unread rows keep full
				// opacity.
				tabBtn.colorPicker.color =  new Color (tab.tabColor.r,tab.tabColor.g,tab.tabColor.b, 0.5f);
				tabBtn.normalColor = new Color (tab.tabNormalColor.r,tab.tabNormalColor.g,tab.tabNormalColor.b, 0.5f);
			}

			tabBtn.Select (tabBtn.isSelected);
		}



		/// <summary>
		/// A negative index is treated as row 0. On the mail tab, the mail's status is set to 1
		/// before its content is requested, so RefreshUnRead already counts it as read.
		/// </summary>
		void SelectTab(int idx){

			if (idx < 0) {
				idx = 0;
			}

			tabLv2Dict [mainTab.selectIdx] = idx;

			if (mainTab.selectIdx == 0) {
				if (pm.noticeList.Count > idx) {
					body.ShowNotice (pm.noticeList [idx]);	
				} else {
					body.ShowNone ();
				}



			} else if (mainTab.selectIdx == 1) {

				var tabBtn = tab.btns [idx];
				tabBtn.txt.fontStyle = FontStyle.Normal;

				// With no mail loaded or left, the body shows nothing and the batch button is
				// hidden.
				if (pm.mailList == null || pm.mailList.Count == 0) {
					body.ShowNone ();
					btnDelAll.SetActive (false);
					return;

				}

				var mail = pm.mailList [idx];

				mail.status = 1;
				pm.ReadMail (pm.mailList [idx].mailId);

				SetUnread (tabBtn, false);	

			} else {
				var tabBtn = tab.btns [idx];
				tabBtn.txt.fontStyle = FontStyle.Normal;

				var msg = pm.msgList [idx];
				msg.status = 1;

				pm.ReadWhisper (msg.name, msg.server);
			}

			// Pushes recalculated unread counts first, so ShowUnRead places the alert from current
			// numbers.
			RefreshUnRead ();
			ShowUnRead ();
		}



		/// <summary>
		/// Counts unread items from the cached lists. When a list is not loaded (null), it keeps
		/// the player's stored counter instead, then passes both counts to the mail proxy.
		/// </summary>
		void RefreshUnRead(){
			
			var unRead =Proxies.player.vo.sysUnread;
			if (pm.mailList != null) {
				unRead = 0;
				for (int i = 0; i < pm.mailList.Count; i++) {
					OpenMail.MailData mail = pm.mailList[i];
					if (mail.status == 0) {
						unRead++;
					}
				}	
			}
			var unRead2 =Proxies.player.vo.roleUnread;
			if (pm.msgList != null) {
				unRead2 = 0;
				for (int i = 0; i < pm.msgList.Count; i++) {
					WhisperData msg = pm.msgList [i];
					if (msg.status == 0) {
						unRead2++;
					}
				}
			}

			Proxies.mail.ChangeUnRead (unRead, unRead2);
		}
		/// <summary>
		/// Only one alert marker exists, and mail takes priority over whispers; the marker is
		/// placed at a fixed offset from that main tab button.
		/// </summary>
		void ShowUnRead(){
			TabBtn tabBtn = null;

			if (Proxies.player.vo.sysUnread > 0) {
				tabBtn = mainTab.btns [1];	
			}else if (Proxies.player.vo.roleUnread > 0) {
				tabBtn = mainTab.btns [2];	
			}

			if (tabBtn != null) {
				alertPoint.gameObject.SetActive (true);


				alertPoint.position = new Vector3(
					tabBtn.transform.position.x + 0.93f
					,tabBtn.transform.position.y + 0.465f
					,tabBtn.transform.position.z
				);
			} else {
				alertPoint.gameObject.SetActive (false);
			}


		}

		void MailReadDone(ReadMail data){
			body.ShowMail (data);
		}


		void MsgReadDone(ReadWhisper data){
			body.ShowPrivateMsg (data);

			// Marks the selected whisper row as read once its conversation has arrived.
			SetUnread (tab.GetSelectedTab (), false);
		}
			

	}
}
