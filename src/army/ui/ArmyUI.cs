/*
 * Builds the army screen from two panels: a five-slot queue of hired helpers and a three-card shop
 * of NPC or player mercenaries. ArmyShop makes itself the receiver of ArmyModel's list, status and
 * hire callbacks, so the requests it sends come back to redraw its ArmyShopItem cards. ArmyQueue
 * fills its slots from Proxies.carib.data.masterList2 when Show is called. After the player
 * confirms, it asks the model to fire a helper. Countdowns in the queue rows and the shop run on
 * XTimer instances that tick every 1000 ms, each on a MonoFrameObject added to its owner's game
 * object.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using messages.down;
using protobufdata;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils;

namespace army.ui
{
	/// <summary>
	/// Each queue slot is assembled from the child at the same index in several sibling groups, so
	/// every group needs at least five children.
	/// </summary>
	public class ArmyQueue:UIItem
	{
		private army.model.ArmyModel pm;
		List<ArmyQueueItem> items;
		Text introTxt;
		ArmyQueueItem currItem;
		public ArmyQueue(Transform transformV,army.model.ArmyModel pm):base(transformV){
			this.pm = pm;
			Transform txtG = Find("txtG");
			UnityUtils.GetChild<Text>(txtG, "t0").text = C.c("队列");
			Transform iconG = Find("myIconGroup");
			Transform caidaiG= Find("myCaidaiG");
			Transform bgG= Find("bg/myBg");
			Transform txtG1 = txtG.Find("myTxtG");
			Transform btnG = Find("btnG/myBtnGroup");
			Transform faceGroup = Find("faceGroup");
			introTxt = UnityUtils.GetChild<Text>(txtG, "introTxt");
			introTxt.text = TextData.GetTxt(TextData.Army_Rule2);
			// The five slots map one-to-one to the first five entries of masterList2.
			int cap = 5;
			items = new List<ArmyQueueItem>(cap);
			for(int i=0;i<cap;i++)
			{
				ArmyQueueItem item = new ArmyQueueItem(txtG1.GetChild(i),btnG.GetChild(i),iconG.GetChild(i),bgG.GetChild(i),caidaiG.GetChild(i),faceGroup, ClickItem);
				items.Add(item);
			}
		}
		/// <summary>
		/// The item is stored so ClickOk, which the Alert runs later, knows which helper to fire.
		/// </summary>
		private void ClickItem(ArmyQueueItem item){
			currItem = item;
			Alert.Show (string.Format(C.c("确定要解雇{0}吗?"), item.armyName), ClickOk);
		}
		private void ClickOk()
		{
			pm.FireArmy (currItem.data.id);
		}
		/// <summary>
		/// Slot i shows the helper for masterList2[i] when that entry exists and is nonzero,
		/// numbered i+1; a missing or zero entry closes the slot. For example, masterList2 = [7, 0]
		/// shows helper 7 as "1" and closes slots 2 to 5.
		/// </summary>
		public void Show(){
			List<int> caribs = Proxies.carib.data.masterList2;
			for(int i=0;i<items.Count;i++)
			{
				ArmyQueueItem item = items [i];
				if(caribs.Count > i && caribs[i] != 0)
				{
					YuanyangTeam team = Proxies.carib.GetHelper(caribs[i]);
					item.Show (team,i+1);
				}
				else
				{
					item.Close ();
				}
			}
		}
	}

	/// <summary>
	/// One queue row; its background, ribbon, icon and button live outside its own transform, so
	/// SetActive toggles them separately.
	/// </summary>
	public class ArmyQueueItem : UIItem
	{
		System.Action<ArmyQueueItem> clickItem;
		Transform bg,caidai;
		Icon icon;
		Text nameTxt,powerTxt,idxTxt,timeTxt;
		framework.utils.XTimer timer;
		public YuanyangTeam data;
		Transform btn;
		public string armyName;

		public ArmyQueueItem(Transform transformV,Transform btnT,Transform iconT,Transform bgT,Transform caidaiT,Transform faceGroup,System.Action<ArmyQueueItem> clickItem):base(transformV){
			icon = new Icon (iconT, 100, 100, null, faceGroup);
			this.clickItem = clickItem;
			bg = bgT;
			caidai = caidaiT;
			nameTxt = GetChild<Text> ("nameTxt");
			powerTxt = GetChild<Text> ("powerTxt");
			idxTxt = GetChild<Text> ("idxTxt");
			timeTxt = GetChild<Text> ("timeTxt");
			// This timer drives the hh:mm:ss countdown shown when one day or less remains.
			timer = new framework.utils.XTimer(gameObject.AddComponent<MonoFrameObject>(),1000);
			timer.OnTimer = OnTimer;
			btn = btnT;
			btn.GetComponent<Button> ().onClick.AddListener (ClickBtn);
		}

		void ClickBtn()
		{
			clickItem (this);
		}

		/// <summary>
		/// Hiding the row must also hide the transforms that sit outside its own hierarchy.
		/// </summary>
		public override void SetActive (bool bl)
		{
			base.SetActive (bl);
			bg.gameObject.SetActive (bl);
			caidai.gameObject.SetActive (bl);
			icon.SetActive (bl);
			btn.gameObject.SetActive (bl);
		}
		public void Show(YuanyangTeam data,int idx){
			SetActive (true);
            // An entry with foo == 1 takes its name and icon from FubenData by fooId, with quality
            // styling; any other entry uses the role name, server and resid.
            if (data.foo == 1)
            {
                Param.Name npc = FubenData.GetNpcName(data.fooId);
                this.armyName = DisStyle.GetQualityName(npc.name, data.quality);
                icon.ShowRes(npc.resid);
            }
            else
            {
                this.armyName = DisStyle.GetRoleName(data.rolename, data.server);
                icon.ShowRes(data.resid);
            }
            nameTxt.text = this.armyName;
            powerTxt.text = C.c("战力") +" "+ data.power;
			idxTxt.text = idx.ToString ();
			this.data = data;
			// The difference is in milliseconds, and day floors it to whole days. For example, 1.5
			// days (129,600,000 ms) gives day 1, which is not above 1, so the live countdown
			// starts; the day text needs at least 2 whole days.
			long hour = data.lefttime - XTimer.GetTimer ();
			int day = Mathf.FloorToInt (hour/1000f/60/60/24);
			// For the player's own entry, the fire button is hidden, the timer is stopped and
			// timeTxt is left unchanged.
			bool myArmy = data.roleid == Proxies.conf.roleid;
			if(!myArmy){
				if(day > 1)
				{
					timeTxt.text = C.c("剩余时间:")+ string.Format(C.c("{0}天"),day);
				}
				else {
					timer.Start ();
					// OnTimer is called immediately to fill the text before the first tick.
					OnTimer ();
				}
				
				btn.gameObject.SetActive (true);
			}
			else
			{
				btn.gameObject.SetActive (false);
				timer.Stop ();
			}
		}
		void OnTimer(){
			// Once the deadline has passed, the slot closes, which also stops the timer. Otherwise
			// whole seconds are shown, truncated; for example, 3,725,400 ms shows as 3725 s.
			long lefttime = data.lefttime - XTimer.GetTimer ();
			if(lefttime <= 0)
			{
				Close ();
			}
			else
			{
				timeTxt.text = C.c("剩余时间:") + TimeFormatter.hhmmss((int)(lefttime/1000));
			}
		}

		public void Close()
		{
			SetActive (false);
			// Stopping the timer keeps a hidden slot from ticking.
			timer.Stop ();
		}
	}

	/// <summary>
	/// Shows three cards under two tabs: the NPC tab has a refresh countdown, cost and refresh
	/// button, and the player tab has paging and a join or quit button.
	/// </summary>
	public class ArmyShop:UIItem
	{
		List<ArmyShopItem> items;
		army.model.ArmyModel pm;
		PageUI page;
		XButton refreshBtn,lookMeBtn,sellBtn;
		Text timeTxt;
		uihandler.MoneyLabel money;
		/// <summary>
		/// Starting at -1 lets the first player-list reply whose status differs from -1 set up the
		/// sell button's sprite, label and action.
		/// </summary>
		int lastStatus = -1;
		ArmyShopItem currItem;
		/// <summary>
		/// The discount card chosen for the pending hire; ClickHire resets it and OkHire reads it.
		/// </summary>
		UpdateItem useCard = null;
		framework.utils.XTimer timer;
		/// <summary>
		/// The absolute refresh deadline in ms, received from npcWatchDone.
		/// </summary>
		int lefttime;
		public ArmyShop(Transform transformV,army.model.ArmyModel pm):base(transformV)
		{
			this.pm = pm;
			// These assignments replace any earlier handlers, so replies go to the ArmyShop
			// constructed last.
			pm.armyWatchDone = ArmyWatchDone;
			pm.npcWatchDone = NpcWatchDone;
			pm.refreshStatus = RefreshStatus;
			pm.hireDone = HireDone;
		
			Transform btnGroup = Find("btnG");
			Transform txtG = Find ("txtG");
			Transform iconG = Find ("shopIconGroup");
			Transform faceGroup = Find ("faceGroup");
			Transform powerBtnG = Find ("shopPowerBtnG");
			Transform moneyG = Find ("shopMoneyGroup");
			Transform bqG = Find ("shopBiaoqianG");
			Transform powerG = Find ("shopPowerG");
			Transform btnG1 = btnGroup.Find ("shopBtnGroup/btns");
			Transform tabG = btnGroup.Find ("shopBtnGroup/tabs");
			Transform txtG1 = txtG.Find ("shopTxtG");
			Transform bg = Find("bg/shopBg");
			Transform kfIconG = faceGroup.Find("kungfu");
			money = new MoneyLabel (Find ("money"), txtG.Find ("moneyTxt"));
            // This money label is visible only on the NPC tab, as ShowTab sets.
            money.ShowTongbao(VariableData.pubArmyCost());

			int cap = 3;
			page = new PageUI (btnGroup.Find ("page"), PrevHandler, NextHandler, null, txtG.Find ("pageTxt"));
			items = new List<ArmyShopItem> (cap);
			for (int i = 0; i < cap; i++) {
				var item = new ArmyShopItem (txtG1.GetChild (i), bg.GetChild(i), iconG.GetChild(i), powerBtnG.GetChild(i), moneyG.GetChild(i), bqG.GetChild(i), powerG.GetChild(i), btnG1.GetChild(i), tabG.GetChild(i), faceGroup, kfIconG.GetChild(i),ClickHire);
				item.SetActive (false);
				items.Add (item);
			}

			refreshBtn = new XButton (btnGroup.Find ("refreshBtn"), C.c("刷新"), ClickRefresh, txtG.Find("refreshTxt"));
            lookMeBtn = new XButton (btnGroup.Find ("lookMeBtn"), C.c("查看自己"), ClickLookMe, txtG.Find("lookMeTxt"));
			sellBtn = new XButton (btnGroup.Find ("sellBtn"), "", ClickSell, txtG.Find("sellTxt"));
			timeTxt = UnityUtils.GetChild<Text> (txtG,"timeTxt");
			// Shows page 1 of 1 until the first player-list reply arrives.
			page.UpdatePage (1, 1, 1);
			timer = new framework.utils.XTimer(gameObject.AddComponent<MonoFrameObject>(),1000);
			timer.OnTimer = OnTimer;
			// ArmyWatchDone shows the button once a player-list reply arrives.
			sellBtn.SetActive (false);
		}
        /// <summary>
        /// Tab 0 requests the NPC list, and NpcWatchDone starts its countdown. Any other tab
        /// requests the current player page and stops the countdown. lookMeBtn is hidden here;
        /// ArmyWatchDone shows it again when status is nonzero.
        /// </summary>
        public void ShowTab(int idx)
        {
            bool showNpc = idx == 0;
            if (showNpc)
            {
                pm.NpcArmyWatch();
            }
            else
            {
                this.pm.ArmyWatch(page.pagenum);
                timer.Stop();
            }
            refreshBtn.SetActive(showNpc);
            lookMeBtn.SetActive(false);
            page.SetActive(!showNpc);
            timeTxt.gameObject.SetActive(showNpc);
            money.SetActive(showNpc);
            sellBtn.SetActive(!showNpc);
        }

		/// <summary>
		/// page.pagenum changes only when a reply calls UpdatePage, so each click is one page away
		/// from the last page received.
		/// </summary>
		private void PrevHandler()
		{
			this.pm.ArmyWatch (page.pagenum - 1);
		}
		private void NextHandler()
		{
			this.pm.ArmyWatch (page.pagenum + 1);
		}

		private void ArmyWatchDone(List<YuanyangTeam> army,int status,int pagenum,int pagecount)
		{
			page.UpdatePage (pagenum, pagecount, 1);
			for(int i=0;i<items.Count;i++)
			{
				ArmyShopItem item = items [i];
				if(army.Count > i)
				{
					item.Show (army [i]);
				}
				else
				{
					item.SetActive (false);
				}
			}
			// The button is rebuilt only when the status changes: status 0 gives the join action,
			// and any other status gives the quit action.
			if(lastStatus != status)
			{
				sellBtn.gameObject.GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/lang/按钮",status == 0? "按钮_25":"按钮_27");
				sellBtn.SetLabel (status == 0? C.c("成为佣兵") : C.c("退出佣兵"));
				if(status == 0)
				{
					sellBtn.SetAction (this.ClickSell);
				}
				else
				{
					sellBtn.SetAction (this.ClickQuit);
				}
			}
			lookMeBtn.SetActive (status != 0);
			lastStatus = status;
			sellBtn.SetActive (true);
		}

		/// <summary>
		/// The status value is not used; instead the current page is requested again, so the list
		/// and button are redrawn from the server's reply.
		/// </summary>
		void RefreshStatus(int status)
		{
			pm.ArmyWatch (page.pagenum);
		}

		void ClickSell()
		{
			ArmySellMe.Show (OkJoin);
		}


		/// <summary>
		/// Status 1 shows a single confirmation line; any other status puts an extra line before
		/// the same text. Both confirm with pm.QuitArmy.
		/// </summary>
		void ClickQuit()
		{
			if (lastStatus == 1) {
				Alert.Show (C.c ("退出佣兵后不再出现在佣兵列表中"), pm.QuitArmy);
			} else {
				string txt = C.c ("你正被雇佣，将在雇佣期结束后自动退出") + "\r\n" + C.c ("退出佣兵后不再出现在佣兵列表中");
				Alert.Show (txt, pm.QuitArmy);
			}

		}

		/// <summary>
		/// Stores the deadline, fills the cards, starts the timer and calls OnTimer immediately so
		/// the text appears before the first tick.
		/// </summary>
		void NpcWatchDone(List<YuanyangTeam> army,int lefttime)
		{
			this.lefttime = lefttime;
			for(int i=0;i<items.Count;i++)
			{
				ArmyShopItem item = items [i];
				if(army.Count > i)
				{
					item.Show (army [i]);
				}
				else
				{
					item.SetActive (false);
				}
			}
			timer.Start ();
			OnTimer();
		}
		void OnTimer()
		{
			// The remaining time is rounded to seconds; for example, deadline 95000 at timer 93400
			// gives 1.6, which rounds to 2. At zero or below, the text shows zero and the NPC list
			// is requested on each tick until a reply sets a new deadline.
			int sec = Mathf.RoundToInt((lefttime - XTimer.GetTimer()) / 1000f);
			if (sec <= 0) {
				sec = 0;
				pm.NpcArmyWatch ();
			}
			timeTxt.text = string.Format(C.c("下次刷新:{0}"), TimeFormatter.hhmmss(sec));
		}

		void OkJoin(int price)
		{
			pm.JoinArmy (price);
		}

		/// <summary>
		/// Only NPC entries (foo == 1) use a card: among items of type 80 with the entry's quality,
		/// the one with the highest value wins, and the first found wins a tie. The cost shown is
		/// the price minus that value; for example, price 500 with cards worth 100 and 200 picks
		/// 200 and shows 300.
		/// </summary>
		void ClickHire(ArmyShopItem item)
		{
			currItem = item;
			useCard = null;
			if (item.data.foo == 1) {
				List<UpdateItem> itemList = Proxies.item.itemList;
				foreach (UpdateItem card in itemList) {
					if (card.data.type == 80 && card.data.quality == item.data.quality) {
						if (useCard == null)
							useCard = card;
						else if (card.data.value > useCard.data.value) {
							useCard = card;
						}

					}
				}
			}
            // The hire period comes from NpcArmyTimeLimit for NPC entries and from ArmyTimeLimit
            // otherwise.
            string txt = string.Format(C.c("雇佣{0}作为佣兵 雇佣期:{1}天"), DisStyle.GetQualityName(item.armyname,item.data.quality),TimeFormatter.DayOrHM(item.data.foo == 1? VariableData.NpcArmyTimeLimit(): VariableData.ArmyTimeLimit()));
			if (useCard != null) {
				txt += "\n\r" + string.Format(C.c("{0}可抵用{1}{2}"),ProtobufUtils.GetName(useCard,true),useCard.data.value, CurrencyType.GetName(item.data.currency));
			}
			int cost = item.data.price;
			if(useCard != null)
				cost -= useCard.data.value;
			MoneyAlert.Show (txt, OkHire,null,null, cost, item.data.currency);
		}

		/// <summary>
		/// NPC entries are hired by id with the chosen card; player entries are hired by roleid.
		/// </summary>
		void OkHire()
		{
			if (currItem.data.foo == 1) {
				pm.HireNpcArmy (currItem.data.id, useCard);
			}
			else {
				pm.HireArmy (currItem.data.roleid);
			}
		}

		/// <summary>
		/// This relies on currItem still being the card chosen in ClickHire when the reply arrives.
		/// </summary>
		void HireDone(YuanyangTeam data)
		{
			currItem.Show (data);
		}

		void ClickLookMe(){
			pm.ArmyWatchMe ();
		}
		void ClickRefresh()
		{
			// The reply updates assets and returns through npcWatchDone with a new deadline.
			pm.RefreshNpcArmy ();
		}

	}

	/// <summary>
	/// One shop card with an attribute tab and a skill tab; skill icons are cloned from the first
	/// kungfu child as needed.
	/// </summary>
	public class ArmyShopItem:UIItem
	{
		public YuanyangTeam data;
		Icon icon;
		Transform powerBg;
		MoneyLabel money;
		Transform biaoqian;
		TMPro.TextMeshProUGUI powerTxt;
		XButton btn;
		Text ownerTxt,bianqianTxt,nameTxt,propTxt,t0,t1;
		Transform bg;
		System.Action<ArmyShopItem> callback;
		public string armyname;
        Transform baseKungfuIcon;
        List<Icon> iconList;
        TabGroup tab;
        Transform kungfuIconG;
        Transform kfFaceGroup;
        public ArmyShopItem(Transform transform, Transform bgT, Transform iconT, Transform powerBg, Transform moneyT, Transform biaoqian, 
            Transform powerTxtT, Transform btnT, Transform tabT,Transform faceGroup, Transform kfFaceGroup, System.Action<ArmyShopItem> hireAct):base(transform){
            this.bg = bgT;
            this.powerBg = powerBg;
			this.biaoqian = biaoqian;
			this.kfFaceGroup = kfFaceGroup;
			callback = hireAct;
            icon = new Icon(iconT.Find("headIcon"), 150, 150, null, faceGroup);
            this.kungfuIconG = iconT.Find("kungfu");
            this.baseKungfuIcon = kungfuIconG.GetChild(0);
            // The list starts with the template icon only, and ShowKungfu adds more.
            iconList = new List<Icon>(6);
            iconList.Add(new Icon(this.baseKungfuIcon, 80, 80, null, kfFaceGroup));
            tab = new TabGroup(tabT, SelectTab, Find("tabTxt"));
            tab.SetData(new string[] {C.c("属性"),C.c("技能")},0,0);
            // Show reselects this index so the visible tab is redrawn for new data.
            tab.selectIdx = 0;
			money = new MoneyLabel (moneyT,Find("moneyTxt"));
			powerTxt = powerTxtT.GetComponent<TMPro.TextMeshProUGUI>();
			btn = new XButton (btnT, C.c("雇佣"), ClickHire,Find("btnTxt"));
			ownerTxt = GetChild<Text> ("ownerTxt");
			bianqianTxt = GetChild<Text> ("bianqianTxt");
			nameTxt = GetChild<Text>("nameTxt");
			propTxt = GetChild<Text>("propTxt");
			t0 = GetChild<Text>("t0");
			t1 = GetChild<Text>("t1");
            // The four labels line up with the four values in ShowProp because both use the same
            // line separator.
            t1.text = string.Format("{0}\n\r{1}\n\r{2}\n\r{3}\n\r",C.c("总耐久"),C.c("总攻击"),C.c("总防御"),C.c("总射速"));
			bianqianTxt.text = C.c ("已雇佣");
		}

        void SelectTab(int idx)
        {
            if (idx == 0)
                ShowProp();
            else
                ShowKungfu();
        }

        void ShowProp()
        {
            // The value order (lifemax, attack, defense, aSpd) matches the labels in t1.
            this.propTxt.text = string.Format("{0}\n\r{1}\n\r{2}\n\r{3}\n\r", data.lifemax, data.attack, data.defense, data.aSpd);
            kungfuIconG.gameObject.SetActive(false);
            kfFaceGroup.gameObject.SetActive(false);
            this.propTxt.gameObject.SetActive(true);
            t1.gameObject.SetActive(true);
        }

        void ShowKungfu()
        {
            int count = data.kungfulist.Count;
            Debug.Log(data.kungfulist.Count);
            // The template is cloned until there are as many icons as skills; the list never
            // shrinks, and the second loop hides extra icons. For example, 1 icon and 3 skills
            // gives 2 clones; later 2 skills hides the third icon.
            for (int i = iconList.Count; i < count; i++)
            {
                Transform newT = GameObject.Instantiate(baseKungfuIcon, baseKungfuIcon.parent);
                iconList.Add(new Icon(newT, 80, 80, null, kfFaceGroup));
            }
            for (int i = 0; i < iconList.Count; i++)
            {
                Icon ai = iconList[i];
                if (data.kungfulist.Count > i)
                {
                    ai.ShowData(SkillData.GetSkill(data.kungfulist[i]));
                    ai.SetActive(true);
                }
                else
                {
                    ai.SetActive(false);
                }
            }
            kfFaceGroup.gameObject.SetActive(true);
            kungfuIconG.gameObject.SetActive(true);
            t1.gameObject.SetActive(false);
            this.propTxt.gameObject.SetActive(false);
        }

        void ClickHire()
		{
			callback (this);
		}
		/// <summary>
		/// The card's parts live under several separate transforms, so each one is toggled here.
		/// </summary>
		public override void SetActive (bool bl)
		{
			base.SetActive (bl);
            icon.SetActive (bl);
            this.kungfuIconG.gameObject.SetActive(bl);
            this.kfFaceGroup.gameObject.SetActive(bl);
			powerBg.gameObject.SetActive (bl);
			money.SetActive (bl);
			biaoqian.gameObject.SetActive (bl);
			powerTxt.gameObject.SetActive (bl);
			bianqianTxt.gameObject.SetActive (bl);
			nameTxt.gameObject.SetActive (bl);
			propTxt.gameObject.SetActive (bl);
			t1.gameObject.SetActive (bl);
			t0.gameObject.SetActive (bl);
			ownerTxt.gameObject.SetActive (bl);
			btn.SetActive(bl);
			bg.gameObject.SetActive (bl);
            this.tab.SetActive(bl);
		}
		public void Show(YuanyangTeam data)
		{
			SetActive (true);
			this.data = data;
			// For NPC entries, npc.resid is written into the shared data object, so the ShowRes
			// call below uses it.
			if (data.foo == 1) {
				Param.Name npc = FubenData.GetNpcName (data.fooId);
                data.resid = npc.resid;
                this.armyname = DisStyle.GetQualityName(npc.name, data.quality);
                t0.text = Style.SetColor (C.c("已雇佣"),"#00FF00");
			} else {
				this.armyname = DisStyle.GetRoleName(data.rolename, data.server);
                t0.text = Style.SetColor (C.c("雇佣者"),"#00FF00");

            }
			this.nameTxt.text = this.armyname;
			icon.ShowRes (data.resid);
			money.ShowVaule (data.price, data.currency);
			powerTxt.text = data.power.ToString ();
				// Status 2 marks the entry as hired: the button and price are hidden, and the
				// owner name and tag are shown.
				bool hired = data.status == 2;
				btn.SetActive (!hired);
				money.SetActive (!hired);
				t0.gameObject.SetActive (hired);
				ownerTxt.gameObject.SetActive (hired);
				bianqianTxt.gameObject.SetActive (hired);
				biaoqian.gameObject.SetActive (hired);
				if (hired) {
					ownerTxt.text = DisStyle.GetRoleName(data.hname, data.hserver);
				}
            // Reselecting the stored tab index redraws its content from the new data.
            this.tab.Select(this.tab.selectIdx, true);
		}

	}
}
