/*
 * Builds the city governor screens: a main panel with the current governor's details, armament
 * value and reward rows, plus child panels for claiming rewards, viewing history and the city log,
 * and a competition view. Governor.Show opens the panel and stores cityid. OnLive asks a
 * GovernorModel for data, and DataDone, set as the model's uiDone callback, fills the view and
 * starts listening for warehouse item changes; OnDead stops that listener. A reward alert calls
 * back into Governor, which asks the model to claim, then redraws the row and closes the Lv2 layer
 * the alert sits on. GovernorCompete is a single reused view fed by a new CompeteModel each time,
 * and it switches between the current round and the previous one, including bracket lines and
 * replay buttons.
 */
using framework.gui;
using messages.down;
using uihandler;
using framework.utils;
using framwork.cc;
using utils;
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using jewellery.ui;
using governor.ui;

namespace governor {
	/// <summary>
	/// Main panel on layer Lv1. OnLive reads cityid, and only Show sets it, so open the panel
	/// through Show.
	/// </summary>
	public class Governor : framework.gui.Panel {
		public int cityid;
		private Image roleFace;
		private Text cityNameTxt;
		private Text nameTxt;
		private Text serverTxt;
		private Text introTxt;
		private Text wuzhuangTxt;
        private Text powerTxt;
        private Text armyNumTxt;
		private List<GovernorPowerItem> itemList;
		private Text upTxt;
		private jewellery.ui.TitleFace titleFace;
        /// <summary>
        /// One model per panel instance. DataDone, ItemChanged and the click handlers read pm.data,
        /// and GovernorLog and GovernorWuzhuang receive this same model instead of a copy of its
        /// data.
        /// </summary>
        private governor.model.GovernorModel pm = new governor.model.GovernorModel();
        public Governor() {}
        public static void Show(int cityid) {
            Governor view = InitPanel<Governor>("carib/governor", MonoWapper.LayerDistance.Lv1);
			view.cityid = cityid;
		}
        protected override void InitFace() {
            // The callback is hooked before OnLive sends any request, so the response can fill the
            // view.
            pm.uiDone = DataDone;
            SetTitle(C.c("城主福利"));
            this.roleFace = GetChild<Image>("roleFace");
			this.cityNameTxt = GetChild<Text>("cityNameTxt");
			this.nameTxt = GetChild<Text>("nameTxt");
			this.serverTxt = GetChild<Text>("serverTxt");
			this.introTxt = GetChild<Text>("introTxt");
            this.wuzhuangTxt = GetChild<Text>("wuzhuangTxt");
            this.powerTxt = GetChild<Text>("powerTxt");
            this.armyNumTxt = GetChild<Text>("armyNumTxt");
            this.upTxt = GetChild<Text>("upTxt");
			GetChild<Text>("t0").text = C.c("提升武装度");
			GetChild<Text>("t1").text = C.c("降低武装度");
			GetChild<Text>("t2").text = C.c("城市武装度");
            titleFace = new jewellery.ui.TitleFace(GetChild<Image>("titleName"), GetChild<Image>("titleBg"), null);
			Transform btnG = Find("btnG");
			Transform btnTxtG = Find("btnTxtG");
			Transform iconG = Find("iconG");
			Transform txtListG = Find("txtListG");
			Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            // Makes one GovernorPowerItem per child of iconG, so txtListG needs at least as many
            // children. Only indices below btnG.childCount get a button, and btnTxtG must match
            // btnG. For example, 4 icons and 2 buttons give items 0 and 1 with buttons, and items
            // 2 and 3 with null buttons.
            int len = iconG.childCount;
			itemList = new List<GovernorPowerItem>(len);
			for (int i=0; i<len; i++) {
				Icon icon = new Icon(iconG.GetChild(i), 150, 150, null, faceGroup, frontGroup);
				Transform btn = null;
				Transform btnTxt = null;
				if (btnG.childCount > i) {
					btn = btnG.GetChild(i);
					btnTxt = btnTxtG.GetChild(i);
				}
				GovernorPowerItem item = new GovernorPowerItem(txtListG.GetChild(i), btn, btnTxt, icon);
				itemList.Add(item);
			}
			// The indices are fixed: row 0 claims goods tax and row 1 claims trade tax. DataDone
			// also writes rows 2 and 3, so iconG needs at least four children.
			itemList[0].clickCall = ClickGoods;
			itemList[1].clickCall = ClickTax;
            GetChild<Button>("historyBtn").onClick.AddListener(ClickHistory);
            GetChild<Button>("btnCompete").onClick.AddListener(ClickCompete);
            new XButton(Find("btnAdd"), C.c("建设城市"), ClickBuild, Find("btnAddTxt"));
            new XButton(Find("btnBreak"), C.c("破坏城市"), ClickBreak, Find("btnBreakTxt"));
            new XButton(Find("btnLog"), C.c("城市日志"), ClickLog, Find("btnLogTxt"));
		}
		protected override void OnLive() {
			// Sends the data request for this city. The view is filled later in DataDone, which
			// also makes the panel visible.
			pm.GovernorUI(cityid);
		}
        protected override void OnDead() {
            // Matches the AddEventListener call in DataDone, so the handler does not keep firing
            // after the panel closes.
            managers.Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
        }
        /// <summary>
        /// Runs when the model reports data. It fills the header and the four rows from pm.data,
        /// shows the panel only once there is content, and then hooks warehouse changes.
        /// </summary>
        private void DataDone() {
			this.nameTxt.text = pm.data.governor.name;
			this.serverTxt.text = pm.data.governor.server;
			// The city name comes from static city data looked up by cityid, not from the
			// response.
			this.cityNameTxt.text = string.Format(C.c("{0}城主"), managers.data.CityData.GetCityById(cityid).name);
            //城主当前战力：xxxx
            this.powerTxt.text = string.Format(C.c("城主当前战力：{0}"), pm.data.power);
            //城主佣兵数：xxxx
            this.armyNumTxt.text = string.Format(C.c("城主佣兵数：{0}"), pm.data.armyNum);
			this.introTxt.text = string.Format(C.c("已连续担任城主{0}日"), pm.data.electNum);
			// The portrait sprite is picked from the governor's sex through the lead-role resource
			// lookup.
			roleFace.sprite = managers.Proxies.res.GetRes(managers.data.ResidData.GetLead(pm.data.governor.sex));
        	titleFace.Show(pm.data.governor.titleId, true);
			itemList[0].ShowGoods(pm.data);
            itemList[1].ShowTax(pm.data);
            itemList[2].ShowProfit(pm.data);
            itemList[3].ShowHunt(pm.data);
            SetVisible(true, false);
            managers.Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
            // Called directly with a null event so the armament text appears now instead of after
            // the first item change.
            ItemChanged(null);
		}
        /// <summary>
        /// Ignores its event argument and redraws from pm.data. A non-negative percent gets an
        /// explicit "+" and green, and a negative one keeps its own minus and turns red. For
        /// example, 5 gives "+5%" in green, -3 gives "-3%" in red, and 0 gives "+0%" in green.
        /// </summary>
        private void ItemChanged(com.jallevia.events.Event e) {
            this.wuzhuangTxt.text = pm.data.armVal.ToString();
            string per;
            if (pm.data.armPercent >= 0) {
                per = "+" + pm.data.armPercent;
            } else {
                per = pm.data.armPercent.ToString();
            }
            this.upTxt.text = string.Format(C.c("竞争城主时，城主及其佣兵战力 {0}"), Style.SetSize(Style.SetColor(per + "%", pm.data.armPercent < 0 ? "#FF0000" : "#00FF00"), "42"));
        }
		/// <summary>
		/// Looks up the goods by nativeGoods id to show its name coloured by quality, next to the
		/// player's server and the count. It then opens an alert for nativeTax whose button starts
		/// the claim.
		/// </summary>
		private void ClickGoods() {
			var goods = managers.data.GoodsData.GetGoodsById(pm.data.nativeGoods);
            var str = string.Format(C.c("你为{0}服贡献了{1}个{2}，这是您的税收奖励！"), Style.SetColor(managers.Proxies.player.vo.server, "#ffdb66"), Style.SetColor(pm.data.nativeNum.ToString(), "#00FF00"), DisStyle.GetQualityName(goods.name, goods.quality));
            GovernorAlert.Show(str, pm.data.nativeTax, ClickGetTaxAward);
		}
		private void ClickGetTaxAward() {
			pm.GetNativeTax(pm.data.cityid, GetTaxAwardDone);
		}
		/// <summary>
		/// Runs after the model confirms the claim. It redraws row 0 from the updated data and
		/// closes the Lv2 layer, which closes the GovernorAlert.
		/// </summary>
		private void GetTaxAwardDone() {
			itemList[0].ShowGoods(pm.data);
            Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
		}
        private void ClickTax() {
            // Works back from the reward to the trade total by dividing by the configured rate as
            // a percentage, then flooring. For example, exTax 500 with a rate of 5 gives 500*100/5
            // = 10000.
            var num = Mathf.FloorToInt(pm.data.exTax*100f/managers.data.VariableData.CaribGovernorTax());
            var str = string.Format(C.c("昨日城市贸易总额为{0}银币，作为城主，您将获得{1}的税收奖励！"), Style.SetColor(num.ToString(), "#00FF00"), Style.SetColor(pm.data.exTax.ToString(), "#00FF00"));
            GovernorAlert.Show(str, pm.data.exTax, ClickGetExTaxAward);
        }
        private void ClickGetExTaxAward() {
            pm.GetExTax(pm.data.cityid, GetExAwardDone);
        }
        /// <summary>
        /// Same pattern as GetTaxAwardDone, for row 1 and the trade tax.
        /// </summary>
        private void GetExAwardDone() {
            itemList[1].ShowTax(pm.data);
            Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
        }
        /// <summary>
        /// History receives only the data snapshot, while the log and armament panels below receive
        /// the model itself.
        /// </summary>
        private void ClickHistory() {
			GovernorHistory.Show(pm.data);
		}
        private void ClickLog() {
			GovernorLog.Show(pm);
		}
        /// <summary>
        /// Build and break share one panel, and the bool picks the mode: false is break, true is
        /// build.
        /// </summary>
        private void ClickBreak() {
            GovernorWuzhuang.Show(pm, false);
		}
		private void ClickBuild() {
			GovernorWuzhuang.Show(pm, true);
		}
        private void ClickCompete() {
            GovernorCompete.Show(cityid);
        }
	}
	/// <summary>
	/// Lv2 reward popup. Its button only invokes clickBack and never closes the popup itself, so
	/// the caller closes layer Lv2 once the claim succeeds.
	/// </summary>
	public class GovernorAlert : framework.gui.Panel {
		private string content;
		private string titleStr;
		private Icon icon;
		private int money;
		private Text contentTxt;
		private Action clickBack;
		public GovernorAlert() {}
		public static void Show(string content, int money, Action clickBack) {
			GovernorAlert view = InitPanel<GovernorAlert>("carib/governorAlert", MonoWapper.LayerDistance.Lv2);
			view.content = content;
			view.money = money;
			view.clickBack = clickBack;
		}
		protected override void InitFace() {
			icon = new Icon(Find("icon"), 150, 150, Find("iconTxt"), Find("facegroup"), null);
			icon.ShowRes("item_money.psd");
			contentTxt = GetChild<Text>("contentTxt");
			new XButton(Find("btn"), C.c("领取"), ClickGetAward, Find("btnTxt"));
		}
		protected override void OnLive() {
			// The amount uses DisStyle's short number format on the money icon's label.
			icon.ShowIntro(DisStyle.GetSimpleNum(money));
			contentTxt.text = content;
			SetVisible(true, false);
		}
		private void ClickGetAward() {
			clickBack();
		}
	}

	/// <summary>
	/// Competition view built on MonoWapper instead of Panel. One static instance is created on
	/// first use and then hidden and shown again, with its model replaced on every Show.
	/// </summary>
	public class GovernorCompete : MonoWapper {
		private static GovernorCompete instance;
        private governor.model.CompeteModel pm;
		private List<GovernorCompeteItem> itemList;
		private Text upTxt;
        private uihandler.TimerTxt timeTxt;
		private Text joinTxt;
        private XButton historyBtn;
        private Text pTxt;
        private Transform replayBtnG;
        private List<CompeteReplayBtn> replayBtnList;
        private Dictionary<string, Image> lineDict;
        private Color loserLineColor = new Color(1, 1, 1, 0.5f);
        private bool isLast;
        private Transform arrow;
        private Text startTxt;
        public GovernorCompete() {}
        public static void Show(int cityid) {
            // Each call builds a new CompeteModel and asks it for the city's competition data.
            // ResultStart receives that model once the data is ready.
            new governor.model.CompeteModel().CompeteUI(cityid, ResultStart);
		}
        private static Action<governor.model.CompeteModel> ls;
        private static void ResultStart(governor.model.CompeteModel pm) {
            // The view is a static singleton built once under a new "competeParent" object. Later
            // calls reactivate it with the new pm.
            if (instance == null) {
                GameObject sceneGame = new GameObject("competeParent");
                GameObject obj = GetView("module/carib/compete");
                instance = obj.AddComponent<GovernorCompete>();
                Canvas canvas = obj.GetComponent<Canvas>();
                canvas.worldCamera = framework.Core.uiCamera;
                canvas.planeDistance = 1;
                canvas.sortingOrder = 0;
                instance.transform.SetParent(sceneGame.transform);
            }
            instance.pm = pm;
            instance.gameObject.SetActive(true);
            // Closing Lv1 removes the Governor panel, which opened this view.
            Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
        }
        /// <summary>
        /// Wires the view once per instance. Replay buttons map one to one to children of
        /// replayBtnG. Competitor slots get 1-based idx values from the children of roleBtnG, and
        /// roleTxtG, roleBtnTxtG and watchBtnG need at least as many children.
        /// </summary>
        private void Awake () {
		    GetChild<Button>("exitBtn").onClick.AddListener(ClickExit);
            GetChild<Button>("watchBtn").onClick.AddListener(WatchP);
            GetChild<Text>("t1").text = C.c("后开始竞争城主");
            upTxt = GetChild<Text>("upTxt");
            joinTxt = GetChild<Text>("joinTxt");
            startTxt = GetChild<Text>("startTxt");
            pTxt = GetChild<Text>("pTxt");
            timeTxt = new TimerTxt(Find("timeTxt"), TimeDone);
			Transform btnG = Find("roleBtnG");
			Transform txtG = Find("roleTxtG");
            Transform txtBtnG = Find("roleBtnTxtG");
            Transform watchBtnG = Find("watchBtnG");
            arrow = Find("arrow");
            replayBtnG = Find("replayBtnG");
            replayBtnList = new List<CompeteReplayBtn>();
            for (int i=0; i<replayBtnG.childCount; i++) {
                var child = replayBtnG.GetChild(i);
                CompeteReplayBtn replayBtn = new CompeteReplayBtn(child, ClickReplay);
                replayBtnList.Add(replayBtn);
            }
            int len = btnG.childCount;
            itemList = new List<GovernorCompeteItem>(len);
			for (int i=0; i<len; i++) {
				var item = new GovernorCompeteItem(i + 1, txtG.GetChild(i), btnG.GetChild(i), txtBtnG.GetChild(i), watchBtnG.GetChild(i), ClickJoin, ClickWatch);
				itemList.Add(item);
			}
            var line = Find("line");
            lineDict = new Dictionary<string, Image>();
            // Keys l1..l5 and r1..r5 are fixed here, so ShowAct only handles act.round values from
            // 1 to 5 and throws KeyNotFoundException for others.
            for (int i=0; i<5; i++) {
                string key = "r" + (i+1);
                lineDict[key] = UnityUtils.GetChild<Image>(line, key);
                key = "l" + (i+1);
                lineDict[key] = UnityUtils.GetChild<Image>(line, key);
            }
            new XButton(Find("ruleBtn"), C.c("规则说明"), ClickRule, Find("ruleBtnTxt"));
            historyBtn = new XButton(Find("historyBtn"), C.c("查看上轮"), ClickHistory, Find("historyBtnTxt"));
        }
        private void ClickReplay(messages.down.CompeteAct act) {
            managers.Proxies.carib.FightWatchYY(act.fightId, ResultWatchFight);
        }
        private void ResultWatchFight() {
            ClickExit();
        }
        /// <summary>
        /// Runs on each activation. The callbacks are rebound because ResultStart may have put in a
        /// new pm, and isLast is reset so the history toggle starts on the current round.
        /// FACTORY_SHOW is paired with FACTORY_CLOSE in Disabled.
        /// </summary>
        protected override void OnActive() {
            var time = managers.data.YuanyangData.GetYuanyangCompeteTime(pm.data.cityid);
            this.startTxt.text = string.Format(C.c("每天{0}开战"), time.ToString("HH:mm:ss"));
            isLast = false;
            this.pm.refreshCompetitor = RefreshCompetitor;
            this.pm.showLast = ShowLast;
            managers.Proxies.scene.DispatchEvent("FACTORY_SHOW");
            this.timeTxt.ShowLefttime(pm.data.lefttime, "{0}");
            ShowCurr();
		}
        private void ShowCurr() {
            pTxt.text = pm.data.governor.rolename;
            upTxt.text = pm.data.armPercent + "%";
            // The arrow points up for a non-negative percent and turns 180 degrees for a negative
            // one.
            arrow.rotation = Quaternion.Euler(0, 0, pm.data.armPercent >= 0 ? 0 : 180);
            historyBtn.SetLabel(C.c("查看上轮"));
            RefreshCompetitor();
            // Replay buttons belong to the previous-round display only, and ShowLast turns them
            // back on.
            this.replayBtnG.gameObject.SetActive(false);
            ShowAct(pm.data.actionlist);
		}
        
        /// <summary>
        /// First resets every bracket line to visible white, so lines from an earlier display are
        /// cleared. Then for each act, the winner's side of that round stays white and the loser's
        /// side becomes half transparent. A side with an empty role id is hidden. For example, in
        /// round 2 with winRoleid equal to roleid1, l2 stays white and r2 fades, and r2 is hidden
        /// if roleid2 is empty.
        /// </summary>
        private void ShowAct(List<CompeteAct> actionlist) {
            foreach (var image in this.lineDict.Values) {
                image.gameObject.SetActive(true);
                image.color = Color.white;
            }
            foreach (CompeteAct act in actionlist) {
                Image winLine;
                Image loseLine;
                Image l = lineDict["l" + act.round];
                Image r = lineDict["r" + act.round];
                if (act.winRoleid == act.roleid1) {
                    winLine = l;
                    loseLine = r;
                } else {
                    winLine = r;
                    loseLine = l;
                }
                loseLine.gameObject.SetActive(true);
                winLine.gameObject.SetActive(true);
                loseLine.color = loserLineColor;
                winLine.color = Color.white;
                if (string.IsNullOrEmpty(act.roleid1)) {
                    l.gameObject.SetActive(false);
                }
                if (string.IsNullOrEmpty(act.roleid2)) {
                    r.gameObject.SetActive(false);
                }
             }
        }
        protected override void Disabled() {
            managers.Proxies.scene.DispatchEvent("FACTORY_CLOSE");
		}
        /// <summary>
        /// Clearing instance makes the next ResultStart build the view again instead of using a
        /// destroyed object.
        /// </summary>
        protected override void OnDispose() {
            base.OnDispose();
            instance = null;
		}
        /// <summary>
        /// Also assigned to pm.refreshCompetitor, so the model can redraw the slots. Each slot asks
        /// the model for the competitor at its own 1-based idx.
        /// </summary>
        private void RefreshCompetitor() {
            this.joinTxt.text = pm.data.isJoined ? Style.SetColor(C.c("你已参战"), "#00FF00") : Style.SetColor(C.c("你还未参战"), "#FF0000") ;
            for (int i=0; i<itemList.Count; i++) {
                var item = itemList[i];
                item.Show(pm.GetCompetitor(item.idx), pm.data.isJoined);
            }
		}
        /// <summary>
        /// Assigned to pm.showLast. If there is no previous round, or it has no governor, it shows
        /// a notice and leaves the current display as it is.
        /// </summary>
        private void ShowLast() {
            if (pm.lastData == null || pm.lastData.governor == null) {
                Alert.ShowNotice(C.c("暂无上一轮"));
                return;
            }
            this.joinTxt.text = pm.lastData.isJoined ? Style.SetColor(C.c("你已参战"), "#00FF00") : Style.SetColor(C.c("你还未参战"), "#FF0000");
            for (int i=0; i<itemList.Count; i++) {
                var item = itemList[i];
                item.ShowLast(pm.GetLastCompetitor(item.idx));
            }
            pTxt.text = pm.lastData.governor.rolename;
            arrow.rotation = Quaternion.Euler(0, 0, pm.lastData.armPercent >= 0 ? 0 : 180);
            upTxt.text = pm.lastData.armPercent + "%";
            historyBtn.SetLabel(C.c("查看本轮"));
            this.replayBtnG.gameObject.SetActive(true);
            for (int i=0; i<replayBtnList.Count; i++) {
                var replayBtn = replayBtnList[i];
                // Replay button i shows actionlist[i] and is visible only when both sides of that
                // fight exist. Buttons past the end of the list are hidden.
                if (pm.lastData.actionlist.Count > i) {
                    var act = pm.lastData.actionlist[i];
                    replayBtn.SetActive(!string.IsNullOrEmpty(act.roleid1) && !string.IsNullOrEmpty(act.roleid2));
                    replayBtn.Show(act);
                } else {
                    replayBtn.SetActive(false);
                }
            }
            ShowAct(pm.lastData.actionlist);
        }
        private void ClickExit() {
			this.gameObject.SetActive(false);
		}
        private void ClickJoin(int idx, messages.down.Competitor info) {
            CompeteJoin.Show(idx, info, pm);
        }
        /// <summary>
        /// The general watch button passes 0, while slot watch buttons pass their 1-based idx.
        /// </summary>
        private void WatchP() {
            pm.CompeteWatch(0, WatchDone);
        }
        private void ClickWatch(int idx) {
            pm.CompeteWatch(idx, WatchDone);
        }
        private void WatchDone(CompeteWatch data) {
            carib.siege.SiegeQueue.Show(data.helperlist, data.masterList2);
        }
        private void TimeDone() {}
        /// <summary>
        /// Toggles between rounds. isLast true means the previous round is on screen, so pressing
        /// again redraws the current one. The flag flips right away, before any CompeteWatchLast
        /// response comes back.
        /// </summary>
        private void ClickHistory() {
            if (isLast) {
                ShowCurr();
            } else {
                pm.CompeteWatchLast();
            }
            isLast = !isLast;
        }
        private void ClickRule() {
            AlertTxt.Show(C.c("规则"), managers.data.TextData.GetTxt(managers.data.TextData.GOVERNOR_RULE), MonoWapper.LayerDistance.Lv10);
        }
    }
    /// <summary>
    /// One competitor slot. idx is fixed at construction, and info holds whatever the last Show or
    /// ShowLast gave it; ClickJoin passes that info back out.
    /// </summary>
    class GovernorCompeteItem : UIItem{
        private Text txt;
        private XButton btn;
        public Competitor info;
        private Action<int, Competitor> joinAct;
        private Action<int> watchAct;
        public int idx;
        public GovernorCompeteItem(int idx, Transform txtT, Transform btnT, Transform btnTxtT, Transform watchBtnT, Action<int, Competitor> joinCall, Action<int> watchCall) : base(txtT){
            this.idx = idx;
            this.joinAct = joinCall;
            this.watchAct = watchCall;
            this.txt = txtT.GetComponent<Text>();
            this.btn = new uihandler.XButton(btnT, C.c("参战"), ClickJoin, btnTxtT);
            watchBtnT.GetComponent<Button>().onClick.AddListener(ClickWatch);
        }
        private void ClickJoin() {
            joinAct(idx, this.info);
        }
        private void ClickWatch() {
            watchAct(idx);
        }
        /// <summary>
        /// If the player has not joined, every slot shows a "参战" button. If the player has joined,
        /// only the slot whose competitor role id matches the player's own shows a button,
        /// relabelled "修改出价". An empty slot has a null info and gets no button.
        /// </summary>
        public void Show(Competitor info, bool isJoin) {
            ShowInfo(info);
            if (isJoin) {
                if (info != null && info.roleid == managers.Proxies.conf.roleid) {
                    this.btn.SetActive(true);
                    this.btn.SetLabel(C.c("修改出价"));
                } else {
                    this.btn.SetActive(false);
                }
            } else {
                this.btn.SetLabel(C.c("参战"));
                this.btn.SetActive(true);
            }
        }
        /// <summary>
        /// Previous-round slots are read only, so the button is always hidden.
        /// </summary>
        public void ShowLast(Competitor info) {
            ShowInfo(info);
            this.btn.SetActive(false);
        }
        private void ShowInfo(Competitor info) {
            this.info = info;
            if (info != null) {
                txt.text = info.rolename;
            } else {
                txt.text = C.c("无");
            }
        }
    }

    /// <summary>
    /// Replay button bound to one fight. act stays null until Show is called, and a click passes
    /// whatever act is currently set to the callback.
    /// </summary>
    class CompeteReplayBtn : UIItem{
        public CompeteAct act;
        private Action<CompeteAct> callback;
        public CompeteReplayBtn(Transform transformV, Action<CompeteAct> callback) : base(transformV){
            this.callback = callback;
            transformV.GetComponent<Button>().onClick.AddListener(ClickHandler);
        }
        private void ClickHandler() {
            callback(this.act);
        }
        public void Show(CompeteAct competeAct) {
            this.act = competeAct;
        }
    }

    /// <summary>
    /// Lv2 panel listing past governors for the city in data.cityid, along with the pioneer and the
    /// open date.
    /// </summary>
    public class GovernorHistory : framework.gui.Panel {
		public GovernorUI data;
		private Text titleTxt;
		private Text pNameTxt;
		private Text pTsTxt;
		private List<GovernorHistoryItem> itemList;
		public GovernorHistory() {}
        public static void Show(GovernorUI data) {
			GovernorHistory view = InitPanel<GovernorHistory>("carib/governorHistory", MonoWapper.LayerDistance.Lv2);
			view.data = data;
		}
		protected override void InitFace() {
			GetChild<Text>("t0").text = C.c("城市开拓者");
			GetChild<Text>("t1").text = C.c("排名");
			GetChild<Text>("t2").text = C.c("玩家名");
			GetChild<Text>("t3").text = C.c("累计在位天数");
			GetChild<Text>("t4").text = C.c("最长连续在位天数");
			this.titleTxt = GetChild<Text>("titleTxt");
			this.pNameTxt = GetChild<Text>("pNameTxt");
            this.pTsTxt = GetChild<Text>("pTsTxt");
			Transform rankGroup = Find("rankGroup");
			int len = rankGroup.childCount;
			itemList = new List<GovernorHistoryItem>(len);
			for (int i=0; i<len; i++) {
				GovernorHistoryItem item = new GovernorHistoryItem(rankGroup.GetChild(i));
				itemList.Add(item);
			}
		}
		protected override void OnLive() {
			var city = managers.data.CityData.GetCityById(data.cityid);
			titleTxt.text = string.Format(C.c("{0}历任城主"), city.name);
			pNameTxt.text = DisStyle.GetRoleName(data.pioneer.name, data.pioneer.server);
			// openTs is scaled by 1000 as a float before ConvertIntDateTime, and the result is
			// shown as year-month-day without leading zeros.
			DateTime time = TimeFormatter.ConvertIntDateTime(data.openTs * 1000f);
			pTsTxt.text = time.ToString("yyyy-M-d");
			// Rows past the end of ranklist are hidden, and ranks past the row count are not
			// shown. For example, 10 rows and 3 ranks show 3 rows and hide 7.
			for (int i=0; i<itemList.Count; i++) {
				var item = itemList[i];
				if (data.ranklist.Count > i) {
					item.SetActive(true);
					item.Show(data.ranklist[i]);
				} else {
					item.SetActive(false);
				}
			}
            SetVisible(true, false);
		}
	}
	class GovernorHistoryItem : uihandler.UIItem {
		private Text rankTxt;
		private Text nameTxt;
		private Text numTxt;
		private Text maxTxt;
		/// <summary>
		/// Expects the row's first four children to hold Text components, in the order rank, name,
		/// total days and longest streak.
		/// </summary>
		public GovernorHistoryItem(Transform transformV) : base(transformV) {
			this.rankTxt = transform.GetChild(0).GetComponent<Text>();
			this.nameTxt = transform.GetChild(1).GetComponent<Text>();
			this.numTxt = transform.GetChild(2).GetComponent<Text>();
			this.maxTxt = transform.GetChild(3).GetComponent<Text>();
		}
        public void Show(GovernorUI.RankInfo info) {
			rankTxt.text = info.rank.ToString();
            nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server);
			numTxt.text = info.num.ToString();
            maxTxt.text = info.max.ToString();
		}
	}
	/// <summary>
	/// Lv2 panel that asks the shared GovernorModel for the armament log text each time it goes
	/// live.
	/// </summary>
	public class GovernorLog : framework.gui.Panel {
        private governor.model.GovernorModel pm;
		private Text txt;
        public GovernorLog() {}
        public static void Show(governor.model.GovernorModel pm) {
            GovernorLog view = InitPanel<GovernorLog>("carib/governorLog", MonoWapper.LayerDistance.Lv2);
            view.pm = pm;
		}
		protected override void InitFace() {
            SetTitle(C.c("城市日志"));
            this.txt = GetChild<Text>("text/view/content/txt");
        }
        protected override void OnLive() {
            pm.GetArmValText(DataDone);
        }
        /// <summary>
        /// Turns each Fsa entry into text through the notice proxy and adds two "\n\r" pairs after
        /// it, so entries are separated by a blank line. The panel is made visible only after the
        /// text is set.
        /// </summary>
        private void DataDone(GetArmValText data) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach(Fsa fsa in data.text) {
                sb.Append(managers.Proxies.notice.GetFsa(fsa));
                sb.Append("\n\r");
                sb.Append("\n\r");
            }
            txt.text = sb.ToString();
            SetVisible(true, false);
        }
    }
}
