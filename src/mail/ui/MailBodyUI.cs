/*
 * Drives one detail pane that switches between four modes over the same widgets: system mail with
 * claimable attachments, announcements, a whisper conversation, and starting a new whisper by
 * typing a player name. A mode method (ShowMailUI, ShowNoticeUI, ShowPrivateTo or ShowPrivateMsg)
 * relabels and repoints the shared okBtn and delBtn and resets the text. A content method such as
 * ShowMail or ShowNotice then fills the pane and reveals the button. Actions go to MailModel,
 * which calls back through delegates set in the constructor. Claiming first checks storage room
 * and may unlock slots, continuing only after the stock-change event arrives.
 */
using System.Collections.Generic;
using framwork.cc;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using timef = framework.utils.TimeFormatter;
using managers;
using framework.utils;
using mail.model;

namespace mail.ui
{
	/// <summary>
	/// 邮件详情
	/// </summary>
	public class MailBodyUI : UIItem
	{
		/// <summary>
		/// Model that receives the delete, claim, whisper and role-check requests made from this
		/// pane.
		/// </summary>
		MailModel pm;
		/// <summary>
		/// One Icon per child of iconGroup, reused for every mail and hidden by ClearIcons.
		/// </summary>
		List<Icon> iconList;
		XButton delBtn;
		XButton okBtn;
		XButton privateBtn;

		InputField inputBar;

		InputField inputTitle;
		Text bodyTxt;

		/// <summary>
		/// Conversation last shown by ShowPrivateMsg; its name and server address deletes and
		/// sends.
		/// </summary>
		public ReadWhisper currRole;
		Announcement.AnncData currNotice;
		/// <summary>
		/// Mail last shown by ShowMail; read by delete, claim and ShowAwardStatus.
		/// </summary>
		public ReadMail currMail;
		public component.AutoScroll autoScroll;

		Text awardDoneTxt;
		Text pTxt;
		public MailBodyUI(Transform transformV, MailModel pm)
			: base(transformV)
		{
			this.pm = pm;
			// The model calls back through these delegates, so the claim status and the input box
			// refresh without the owner stepping in.
			pm.getAwardDone = ShowAwardStatus;
			pm.writeDone = WriteDone;

			var iconGroup = Find("iconGroup");
			var iconTxtG = Find("iconTxtGroup");
			var faceGroup = Find("faceGroup");
			var frontGroup = Find("frontGroup");

			int childCount = iconGroup.childCount;
			iconList = new List<Icon>(childCount);
			for (int i = 0; i < childCount; i++)
			{
				// Each icon pairs with the text child at the same index, so iconTxtGroup needs at
				// least as many children as iconGroup.
				Icon iconItem = new Icon(iconGroup.GetChild(i), 80, 80, iconTxtG.GetChild(i), faceGroup, frontGroup);
				iconList.Add(iconItem);
			}

			awardDoneTxt = GetChild<Text>("awardDoneTxt");
			awardDoneTxt.text = C.c("(已领取)");
			awardDoneTxt.gameObject.SetActive(false);

			// The scroll helper sits on the body content; ShowPrivateTo turns its auto mode on and
			// the mail and notice modes turn it off.
			autoScroll = Find("bodyTxt/view/content").gameObject.AddComponent<component.AutoScroll>();
			bodyTxt = GetChild<Text>("bodyTxt/view/content/txt");


			inputTitle = GetChild<InputField>("inputTitle");

			delBtn = new XButton(Find("delBtn"), C.c("删除"), null, Find("txt0"));
			privateBtn = new XButton(Find("privateBtn"), C.c("发起聊天"), ClickPrivate, Find("txt0"));
			okBtn = new XButton(Find("okBtn"), null, null, Find("okBtnTxt"));

			inputBar = GetChild<InputField>("inputBar");
			// Hint text inside the title field; ShowPrivateTo shows it and ShowNone hides it.
			pTxt = inputTitle.transform.Find("pTxt").GetComponent<Text>();
			pTxt.text = C.c("请输入玩家名");
		}
		/// <summary>
		/// 发送结束 清除信息
		/// </summary>
		void WriteDone()
		{
			// Only the typed message is cleared, and only once the model reports the whisper
			// written; SendMsg leaves the text in place until then.
			inputBar.text = string.Empty;
		}
		/// <summary>
		/// Prepares mail mode with okBtn hidden and aimed at GetAward; ShowMail reveals it through
		/// ShowAwardStatus only when the mail is unclaimed.
		/// </summary>
		public void ShowMailUI()
		{
			ClearIcons();
			privateBtn.SetActive(false);
			delBtn.SetActive(true);
			delBtn.SetLabel(C.c("删除"));
			delBtn.SetAction(ClickDelMail);
			inputTitle.readOnly = true;
			inputTitle.text = string.Empty;
			bodyTxt.text = string.Empty;
			inputBar.gameObject.SetActive(false);
			okBtn.SetActive(false);
			okBtn.SetLabel(C.c("领取"));
			okBtn.SetAction(GetAward);
			autoScroll.useAuto = false;
		}
		/// <summary>
		/// 公告
		/// </summary>
		public void ShowNoticeUI()
		{
			// Prepares notice mode with okBtn aimed at GuildNotice and hidden until ShowNotice
			// sees a nonzero btn.
			ClearIcons();
			awardDoneTxt.gameObject.SetActive(false);
			privateBtn.SetActive(false);
			delBtn.SetActive(false);
			inputTitle.readOnly = true;
			inputTitle.text = string.Empty;
			bodyTxt.text = string.Empty;
			inputBar.gameObject.SetActive(false);
			okBtn.SetActive(false);
			okBtn.SetLabel(C.c("立即前往"));
			okBtn.SetAction(GuildNotice);
			autoScroll.useAuto = false;
		}
		void ClearIcons()
		{
			for (int i = 0; i < iconList.Count; i++)
			{
				var ii = iconList[i];
				ii.SetActive(false);
			}
		}
		public void ShowMail(ReadMail data)
		{
			// Stored first because ShowAwardStatus reads currMail to toggle the claim button and
			// the claimed label.
			currMail = data;
			ShowAwardStatus();

			bodyTxt.text = data.content;
			inputTitle.text = data.text;

			// Passes the icon slots plus the item list and each currency amount to
			// DisStyle.ShowAwardIcons, which fills the icons.
			DisStyle.ShowAwardIcons(new uihandler.vo.AwardIconVo()
			{
				iconList = iconList,
				items = data.item,
				honor = data.honor,
				money = data.money,
				feiqian = data.feiqian,
				tongbao = data.tongbao,
				pearl = data.pearl,
				vipExp = data.vipExp,
				shelly = data.shell,
				starfish=data.starfish,
				glory=data.glory
			});
		}
		public void ShowNotice(Announcement.AnncData notice)
		{
			currNotice = notice;
			// A null notice blanks the pane and hides the button, leaving currNotice null.
			if (notice == null)
			{
				okBtn.SetActive(false);
				inputTitle.text = string.Empty;
				bodyTxt.text = string.Empty;
				return;
			}
			okBtn.SetActive(notice.btn != 0);

			inputTitle.text = notice.text;
			bodyTxt.text = notice.content;
		}
		/// <summary>
		/// Sets up conversation mode and rebuilds the whole chat log from data.chatList on every
		/// call.
		/// </summary>
		public void ShowPrivateMsg(ReadWhisper data)
		{
			currRole = data;
			privateBtn.SetActive(false);
			awardDoneTxt.gameObject.SetActive(false);
			delBtn.SetActive(true);
			delBtn.SetLabel("删除");
			delBtn.SetAction(ClickDelMsg);

			inputTitle.readOnly = true;
			inputTitle.text = data.name;
			inputBar.gameObject.SetActive(true);


			okBtn.SetActive(true);
			okBtn.SetLabel(C.c("发送"));
			okBtn.SetAction(SendMsg);

			System.Text.StringBuilder sb_body = new System.Text.StringBuilder();
			for (int i = 0; i < data.chatList.Count; i++)
			{
				WhisperData ch = data.chatList[i];
				// createTime is scaled by 1000 before conversion, then formatted in brackets as
				// two-digit year, month, day, hour and minute.
				System.DateTime date = timef.ConvertIntDateTime(ch.createTime * 1000f);
				System.Text.StringBuilder sb = new System.Text.StringBuilder(date.ToString("[yy-MM-dd HH:mm]"));
				if (ch.gamemaster)
					sb.Append("("+C.c("客服")+")");

				sb.Append(ch.name + ": " + ch.msg);

				string msgStr;

				// Authorship is decided by comparing names with the local player's name. Other
				// people's lines are tinted, GM lines in Style.GM and the rest in a fixed magenta,
				// while the player's own lines stay plain unless sent as GM.
				if (ch.name != Proxies.player.vo.name)
				{
					msgStr = Style.SetColor(sb.ToString(), ch.gamemaster ? Style.GM : "#FF00FFFF");
				}
				else
				{
					if (ch.gamemaster)
						msgStr = Style.SetColor(sb.ToString(), Style.GM);
					else
						msgStr = sb.ToString();
				}
				// Every line ends with CRLF, so the log keeps a trailing line break.
				sb_body.Append(msgStr + "\r\n");
			}
			bodyTxt.text = sb_body.ToString();
		}
		/// <summary>
		/// New-chat mode: the title field becomes editable for a player name, which ClickPrivate
		/// reads.
		/// </summary>
		public void ShowPrivateTo()
		{
			ClearIcons();
			pTxt.gameObject.SetActive(true);
			awardDoneTxt.gameObject.SetActive(false);
			delBtn.SetActive(false);
			privateBtn.SetActive(true);
			privateBtn.SetLabel("发起聊天");
			inputBar.gameObject.SetActive(false);
			okBtn.SetActive(false);

			inputTitle.readOnly = false;
			inputTitle.text = string.Empty;
			bodyTxt.text = string.Empty;
			autoScroll.useAuto = true;
		}
		void ClickDelMail()
		{
			pm.DeleteMail(currMail.mailId);
		}
		void ClickDelMsg()
		{
			pm.DeleteWhisper(currRole.name, currRole.server);
		}
		void ClickPrivate()
		{
			string toRole = inputTitle.text;
			// An empty name is ignored; the lookup always uses the local player's own server.
			if (string.IsNullOrEmpty(toRole))
				return;

			pm.CheckRole(toRole, Proxies.player.vo.server);
		}
		void SendMsg()
		{
			string msg = inputBar.text;
			// Empty input is ignored.
			if (msg.Length == 0)
				return;

			pm.WriteWhisper(currRole.name, currRole.server, msg);
		}
		void GetAward()
		{
			// The room needed is the number of item entries in the current mail.
			CheckStockFull(currMail.item.Count, GetGo);
		}
		/// <summary>
		/// Counts mails whose accessoryStatus is 1, one slot per mail rather than per item, as the
		/// room required before claiming everything.
		/// </summary>
		public void GetAwardAll()
		{
			int n = 0;
			foreach (OpenMail.MailData mail in pm.mailList)
			{
				if (mail.accessoryStatus == 1)
					n++;
			}
			CheckStockFull(n, GetGoAll);
		}
		void GetGo()
		{
			pm.GetMailAccessory(currMail.mailId);
		}
		void GetGoAll()
		{
			pm.GetMailAccessoryAll();
		}
		/// <summary>
		/// Number of slot-unlock batches chosen by CheckStockFull and requested by AddOk.
		/// </summary>
		int unLockNum;
		/// <summary>
		/// Action to run once storage fits; each CheckStockFull call overwrites it, so only the
		/// latest one runs.
		/// </summary>
		System.Action unlockCall;
		/// <summary>
		/// Overflow is the current stock count plus addNum minus capacity, rounded up to whole
		/// unlock batches. Example: 48 items, 5 incoming, capacity 50 and 5 slots per batch give 3
		/// over and 1 batch, so the alert offers 5 slots at one batch's cost. With zero or negative
		/// overflow the action runs at once.
		/// </summary>
		public void CheckStockFull(int addNum, System.Action act)
		{
			this.unlockCall = act;

			int stockAdd = Proxies.item.GetStockList().Count + addNum - Proxies.player.vo.stockNum;
			if (stockAdd > 0)
			{
				unLockNum = Mathf.CeilToInt(stockAdd / (float)managers.data.VariableData.NumStock());
				string msg = string.Format(C.c("当前仓库格子不足,是否扩充{0}个格子"),(managers.data.VariableData.NumStock() * unLockNum));
				MoneyAlert.Show(msg, AddOk, null, C.c("确定"),
				managers.data.VariableData.CostStock() * unLockNum,
				3);
			}
			else
			{
				act();
			}
		}
		void AddOk()
		{
			// The listener is added before the unlock request so the change event cannot be
			// missed; StockNumChanged then resumes the claim.
			Proxies.item.AddEventListener("仓库格子改变", StockNumChanged);
			Proxies.item.StockUnlock(unLockNum);
		}
		void StockNumChanged(com.jallevia.events.Event e)
		{
			// Removes itself first so the saved action runs once per unlock.
			Proxies.item.RemoveEventListener("仓库格子改变", StockNumChanged);
			unlockCall();
		}
		void ShowAwardStatus()
		{
			// Status 1 shows the claim button and status 2 shows the claimed label; any other
			// value hides both.
			okBtn.SetActive(currMail.accessoryStatus == 1);
			awardDoneTxt.gameObject.SetActive(currMail.accessoryStatus == 2);
		}
		void GuildNotice()
		{
			Proxies.menu.GuidMenu(currNotice.btn2);
		}

		/// <summary>
		/// Blank state: icons are reset through Icon.ShowNone, not only hidden.
		/// </summary>
		public void ShowNone()
		{
			delBtn.SetActive(false);
			okBtn.SetActive(false);
			pTxt.gameObject.SetActive(false);

			inputTitle.text = string.Empty;
			bodyTxt.text = string.Empty;
			for (int i = 0; i < iconList.Count; i++)
			{
				var ii = iconList[i];
				ii.ShowNone();
				ii.SetActive(false);
			}

			awardDoneTxt.gameObject.SetActive(false);
		}
		public void OnLive() { }
		public void OnDead()
		{
			// Drops a pending unlock listener so it cannot fire after the pane is gone.
			Proxies.item.RemoveEventListener("仓库格子改变", StockNumChanged);
		}
	}
}
