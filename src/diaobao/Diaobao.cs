/*
 * Runs a treasure-fishing screen where an arrow sweeps back and forth across a bar and the player
 * stops it to land treasure. Show opens a loading panel; when it finishes, ShowUI asks a model to
 * start a session, and ResultStart creates or reuses one static view and activates it. Activation
 * resets the card toggles, listens for item changes and places random treasure and double zones
 * along the bar. ClickDiao freezes the arrow, judges its position against both zones, and after
 * 0.5 seconds sends the result through the view's own model. The model's reply reaches
 * DiaobaoDone, which plays the treasure animation and then redraws cost and zones.
 */
using com.jallevia.events;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using framework;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using framwork.cc;

using DG.Tweening;

using messages;
using messages.down;

using protobufdata;

using managers;
using managers.vo;

using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace diaobao {
	/// <summary>源于海上钓宝的主界面</summary>
	public class Diaobao : MonoWapper {

		/// <summary>
		/// One shared view is reused across openings; OnDispose clears it so the next successful
		/// start builds a new view.
		/// </summary>
		private static Diaobao instance;

		/// <summary>model层</summary>
		private diaobao.model.DiaobaoModel pm;

		/// <summary>钓宝初始化时候返回的数据</summary>
		private DiaobaoStart diaobaoStart;

		// **** 元件
		/// <summary>箭头</summary>
		private RectTransform arrow;

		/// <summary>出现双倍掉落的动画区域</summary>
		private RectTransform cd;

		/// <summary>起步宝物区域</summary>
		private RectTransform be;

		/// <summary>钓宝条的放大倍数</summary>
		private float scale;

		/// <summary>箭头的速度，正常的速度</summary>
		private float spd;

		/// <summary>减速的同时的速度</summary>
		private float spdSlow;

		/// <summary>提示文字</summary>
		private Text tipsTxt;

		/// <summary>是否启动减速</summary>
		private bool isSlow;

		/// <summary>是否启动双倍掉落</summary>
		private bool isDouble;

		/// <summary>双倍掉落的动画</summary>
		private Transform doubleAni;

		/// <summary>减速的动画</summary>
		private Transform slowAni;

		/// <summary>箭头的Tweener动画</summary>
		private Tweener tweener;

		/// <summary>
		/// Width of the bar "fish/af" in UI units; the arrow moves between x = 0 and this value.
		/// </summary>
		private float width;

		/// <summary>
		/// Direction the arrow is currently travelling, so ShowAni can restart the tween in the
		/// same direction after killing it.
		/// </summary>
		private bool isAniLeft;

		/// <summary>
		/// Config entry for the slow card found in Awake; its value divides the arrow speed, and
		/// its price is offered when the player has none.
		/// </summary>
		private protobufdata.Param.Item itemSlow;

		/// <summary>
		/// Config entry for the double card found in Awake, used for the purchase prompt.
		/// </summary>
		private protobufdata.Param.Item itemDouble;

		/// <summary>减速卡数量</summary>
		private int slowCount;

		/// <summary>双倍掉落卡数量</summary>
		private int doubleCount;

		/// <summary>正在购买的卡</summary>
		private protobufdata.Param.Item buyItem;

		/// <summary>使用道具的背景</summary>
		private Transform numBg;

		/// <summary>使用道具的数量</summary>
		private Text numTxt;

		/// <summary>金币</summary>
		private uihandler.MoneyLabel money;
		/// <summary>铜币</summary>
		private uihandler.MoneyLabel tongbao;

		/// <summary>点击按钮之后，箭头的停留结果</summary>
		private int ending;

		/// <summary>双倍掉落动画是否成功</summary>
		private bool dualSucc;

		/// <summary>延迟接口</summary>
		private Delay delay;

		/// <summary>
		/// Warning line that shows when the treasure hold is full.
		/// </summary>
		private Text alertTxt;

		/// <summary>
		/// Cost line for paid attempts; RefreshCost clears it for free attempts or when the hold is
		/// full.
		/// </summary>
		private Text alertTxt0;

		/// <summary>
		/// Shows the rare counter as current count over the configured total.
		/// </summary>
		private Text progressTxt;

		// Use this for initialization
		private void Awake() {
			// This model handles the fishing and stop requests, and its diaobaoDone is wired to
			// this view so fishing results come back here.
			pm = new model.DiaobaoModel();
			pm.diaobaoDone = DiaobaoDone;

			GetChild<Text>("t0").text = C.c("出现双倍区域");
			GetChild<Text>("t1").text = C.c("开始钓宝");
			GetChild<Text>("t2").text = C.c("指针速度变慢");
			GetChild<Text>("readmeTxt").text = C.c("掉落说明");

			tipsTxt = GetChild<Text>("tipsTxt");
			numTxt = GetChild<Text>("numTxt");
			money = new uihandler.MoneyLabel(Find("money"), Find("moneyTxt"));
			tongbao = new uihandler.MoneyLabel(Find("tongbao"), Find("tongbaoTxt"));
			numBg = Find("numBg");

			slowAni = Find("slowAni");
			doubleAni = Find("doubleAni");

			arrow = GetChild<RectTransform>("fish/arrow");
			cd = GetChild<RectTransform>("fish/cd");
			be = GetChild<RectTransform>("fish/be");
			RectTransform af = GetChild<RectTransform>("fish/af");
			// The config value af is the bar length in config units, so scale turns config units
			// into UI width; for example a 500-wide bar with af = 100 gives scale 5, and a config
			// span of 20 becomes 100 units.
			width = af.sizeDelta.x;
			// arrow的位置是根据range里的界限来的
			scale = width / managers.data.YuanyangData.diaobao.af;

			// Speed is scaled the same way, so a full sweep takes the same time whatever the bar's
			// UI width.
			spd = managers.data.VariableData.DiaoSpd() * scale;

			// 获取两种卡的数量
			foreach(protobufdata.Param.Item a in managers.data.ItemData.itemList) {
				if (a.type == managers.constant.ItemType.typeSlowDiaoCard) {
					itemSlow = a;
				}
				else if (a.type == managers.constant.ItemType.typeDoubleDiaoCard) {
					itemDouble = a;
				}
				// Stops scanning once both card types have been found; until then a later item of
				// the same type replaces an earlier one.
				if (itemSlow != null && itemDouble != null) {
					break;
				}
			}

			progressTxt = GetChild<Text>("progressTxt");
			alertTxt = GetChild<Text>("alertTxt");
			alertTxt0 = GetChild<Text>("alertTxt0");

			// The slow card's value divides the speed; for example a value of 2 halves it.
			spdSlow = spd / itemSlow.value;

			GetChild<Button>("slowBtn").onClick.AddListener(ClickSlow);
			GetChild<Button>("doubleBtn").onClick.AddListener(ClickDouble);
			GetChild<Button>("fishBtn").onClick.AddListener(ClickDiao);
			GetChild<Button>("readmeBtn").onClick.AddListener(ClickRule);

			// The Delay is driven by a component added to this object and supplies the half-second
			// pause before the result is sent.
			delay = new Delay(gameObject.AddComponent<MonoFrameObject>());

			GetChild<Button>("bg/rareBtn").onClick.AddListener(ClickRare);
			GetChild<Button>("bg/closeBtn").onClick.AddListener(ClickExit);

		}

		/// <summary>点击暂离按钮</summary>
		private void ClickExit() {
			// Hiding the object triggers Disabled, which sends the stop request and removes the
			// item listener.
			gameObject.SetActive(false);
		}

		/// <summary>启动钓宝界面</summary>
		public static void Show() {
			// 如果在欧洲城市，弹出错误提示
			if (managers.Proxies.player.vo.zone.type == managers.constant.ZoneType.ZONE_TYPE_CITY) {
				Errors.ShowGameError(152);
				return;
			}
			// The loading panel sits on layer Lv1 and calls ShowUI when its bar fills; ResultStart
			// later closes that layer.
			Diaobaoload loader = Panel.InitPanel<Diaobaoload>("diaobaoload", MonoWapper.LayerDistance.Lv1);
			loader.done = ShowUI;

			//领取宝物舱
			managers.Proxies.player.TreasureWatch();

			//角色自动寻路，掉宝时停止自动寻路
			managers.Proxies.map.StopMove();
		}

		/// <summary>显示钓宝界面</summary>
		private static void ShowUI() {
			// A separate model is created just for the start request, because the view and its own
			// model may not exist yet.
			model.DiaobaoModel pm = new model.DiaobaoModel();
			pm.DiaobaoStart(ResultStart);
		}

		/// <summary>钓宝开始响应的回调，负责初始化界面显示</summary>
		/// <param name="status">status值，表示请求是否成功。0：成功</param>
		private static void ResultStart(int status, DiaobaoStart param) {
			// On a non-zero status no view is shown, but the loading layer is still closed below.
			if (status == 0) {
				if (instance == null) {
					// 父节点，用于设置相机
					GameObject parent = new GameObject("diaobaoParent");

					// The view is built only once; later starts only swap in new start data and
					// reactivate it.
					GameObject ui = MonoWapper.GetView("module/diaobao", null);
					instance = ui.AddComponent<Diaobao>();
					Canvas canvas = ui.GetComponent<Canvas>();
					canvas.worldCamera = Core.uiCamera;
					canvas.planeDistance = 1;
					canvas.sortingOrder = 0;
					instance.transform.SetParent(parent.transform);
				}
				// Data is set before SetActive, because activation runs OnActive, which reads
				// rareNum from it.
				instance.diaobaoStart = param;
				instance.gameObject.SetActive(true);
			}
			Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
		}

		protected override void OnActive() {
			RefreshTips();
			progressTxt.text = diaobaoStart.rareNum + "/" + managers.data.VariableData.DiaoRareNum();

			// Both cards start switched off on every opening.
			isDouble = false;
			isSlow = false;

			slowAni.gameObject.SetActive(false);
			doubleAni.gameObject.SetActive(false);
			cd.gameObject.SetActive(false);

			// 触发引导
			managers.Proxies.scene.DispatchEvent("FACTORY_SHOW");
			// Added on every activation and removed in Disabled, so the listener is never
			// registered twice.
			managers.Proxies.item.AddEventListener("仓库道具改变", ItemChanged);

			// Called directly so the card counts are filled in before RefreshAni checks them.
			ItemChanged(null);
			RefreshAni();
			RefreshCost();
		}

		protected override void Disabled() {
			//结束钓宝
			pm.DiaobaoStop();

			// 关闭引导
			managers.Proxies.scene.DispatchEvent("FACTORY_CLOSE");
			managers.Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
		}

		protected override void OnDispose() {
			base.OnDispose();
			instance = null;
		}

		private void RefreshCost() {
			PlayYuanyang vo = managers.Proxies.carib.data;
			// isTongbao is true while free attempts remain; in that case the money label and
			// remaining count are shown, otherwise the tongbao label and the cost message are
			// shown.
			bool isTongbao = vo.freeDiaonum > 0;

			// 刷新使用金钱
			tongbao.SetActive(!isTongbao);
			money.SetActive(isTongbao);
			// 使用次数
			numTxt.gameObject.SetActive(isTongbao);
			numBg.gameObject.SetActive(isTongbao);
			if (isTongbao) {
				numTxt.text = vo.freeDiaonum.ToString();
				money.ShowMoney(vo.diaoMoney);
				alertTxt0.text = string.Empty;
			}
			else {
				tongbao.ShowTongbao(vo.diaoTongbao);
				alertTxt0.text = string.Format(C.c("本次钓宝消耗<color=yellow>{0}</color>金币"), vo.diaoTongbao);
			}

			// 宝物是否已满
			if (managers.Proxies.player.IsTreasureFull()) {
				// A full hold replaces the cost message with this warning.
				alertTxt.text = C.c("你的宝物舱已满，请先返回欧洲");
				alertTxt0.text = string.Empty;
			}
			else {
				alertTxt.text = string.Empty;
			}
		}

		/// <summary>刷新界面上的卡牌数量，和动画的启动</summary>
		private void RefreshAni() {
			// Switches a card off when its count has dropped to zero, for example after the last
			// slow card was spent on the previous attempt.
			if (isSlow) {
				if (slowCount == 0) {
					isSlow = false;
				}
			}
			// ShowSlow also restarts the arrow tween; ShowAni below restarts it again after the
			// arrow has been moved to its new random position.
			ShowSlow();

			if (isDouble) {
				if (doubleCount == 0) {
					isDouble = false;
				}
			}
			ShowDouble();

			// 随机出不同的配比，移动跨度，结束范围，开始范围
			protobufdata.Param.Diaobao data = managers.data.YuanyangData.diaobao;
			// 初始化的时候会显示出来，此时还没有使用卡
			be.anchoredPosition = new Vector2(GetRandom(data.b) * scale, be.anchoredPosition.y);
			be.sizeDelta = new Vector2(GetRandom(data.n) * scale, be.sizeDelta.y);
			// The double zone has a fixed config width cd.
			cd.sizeDelta = new Vector2(data.cd * scale, be.sizeDelta.y);
			int m = GetRandom(data.m);
			// The double zone sits m config units after the treasure zone's start, with m drawn
			// from range m.
			cd.anchoredPosition = new Vector2(be.anchoredPosition.x + m * scale, cd.anchoredPosition.y);
			// The arrow starts at a random whole-number point along the bar.
			arrow.anchoredPosition = new Vector2(XMath.GetRandom(0, Mathf.CeilToInt(data.af * scale)), arrow.anchoredPosition.y);

			// 启动动画
			ShowAni();
		}

		/// <summary>控制箭头的动画方法，先将箭头的动画断掉，然后重新执行动画</summary>
		private void ShowAni() {
			// The old tween must be killed first, or two tweens would move the arrow at once.
			if (tweener != null) {
				tweener.Kill();
				tweener = null;
			}
			if (isAniLeft) {
				Ani2();
			}
			else {
				Ani1();
			}
		}

		/// <summary>动画1</summary>
		private void Ani1() {
			isAniLeft = false;
			float spd = isSlow ? spdSlow : this.spd;
			// Duration is the remaining distance over the speed, which keeps the speed constant;
			// for example width 500, x 200 and spd 100 give 3 seconds. Each leg's onComplete
			// starts the other, so the sweep never stops by itself.
			tweener = arrow.DOAnchorPosX(width, (width - arrow.anchoredPosition.x) / spd, false);
			tweener.SetEase(Ease.Linear);
			tweener.onComplete = Ani2;
		}

		/// <summary>动画2</summary>
		private void Ani2() {
			isAniLeft = true;
			float spd = isSlow ? spdSlow : this.spd;
			// Runs back to x = 0 over x / spd seconds.
			tweener = arrow.DOAnchorPosX(0, (arrow.anchoredPosition.x) / spd, false);
			tweener.SetEase(Ease.Linear);
			tweener.onComplete = Ani1;
		}

		/// <summary>道具改变事件，检测减速卡和双倍掉落卡的数量</summary>
		private void ItemChanged(com.jallevia.events.Event e) {
			// Counts from all stacks of each card type are added together.
			List<messages.down.UpdateItem> list = managers.Proxies.item.GetItemByType(managers.constant.ItemType.typeSlowDiaoCard, false);
			slowCount = list.Sum(item => item.count);
			GetChild<Text>("slowTxt").text = slowCount.ToString();

			List<messages.down.UpdateItem> list1 = managers.Proxies.item.GetItemByType(managers.constant.ItemType.typeDoubleDiaoCard, false);
			doubleCount = list1.Sum(item => item.count);
			GetChild<Text>("doubleTxt").text = doubleCount.ToString();
		}

		private void ClickSlow() {
			// Turning a card on with none in stock opens a purchase prompt instead; turning it off
			// is always allowed.
			if (!isSlow) {
				if (slowCount == 0) {
					BuyCard(itemSlow);
					return;
				}
			}
			isSlow = !isSlow;
			ShowSlow();
		}

		private void ShowSlow() {
			slowAni.gameObject.SetActive(isSlow);
			// 重设箭头速度
			ShowAni();

			RefreshTips();
		}

		private void ClickDouble() {
			if (!isDouble) {
				if (doubleCount == 0) {
					BuyCard(itemDouble);
					return;
				}
			}
			isDouble = !isDouble;
			ShowDouble();
		}

		private void ShowDouble() {
			doubleAni.gameObject.SetActive(isDouble);
			// The double zone is only visible while the double card is on.
			cd.gameObject.SetActive(isDouble);

			RefreshTips();
		}

		/// <summary>购买卡牌</summary>
		private void BuyCard(protobufdata.Param.Item item) {
			// Kept so the purchase callback ClickBuy knows which card to buy.
			buyItem = item;
			uihandler.MoneyAlert.Show(string.Format(C.c("{0}数量不足，是否使用{1}金币购买1个？"), uihandler.DisStyle.GetQualityName(item.name, item.quality), item.price_tongbao), ClickBuy, null, null, item.price_tongbao);
		}

		/// <summary>购买卡片</summary>
		private void ClickBuy() {
			// Buys one of the card saved by BuyCard.
			managers.Proxies.item.BuyDirect(buyItem.id);
		}

		/// <summary>使用钓宝功能</summary>
		private void ClickDiao() {
			// A null tweener means the arrow is already frozen and awaiting a result, so further
			// clicks do nothing until RefreshAni restarts it.
			if (tweener != null) {
				tweener.Kill();
				// The zone checks below are judged on the arrow's frozen position; dualSucc also
				// needs the double card on and the arrow inside the double zone, whatever the
				// value of ending.
				tweener = null;

				// 停靠的位置
				ending = -1;
				// 大于小宝物区域的开始位置
				if (be.anchoredPosition.x <= arrow.anchoredPosition.x) {
					// 小于小宝物区域的结束位置
					if (arrow.anchoredPosition.x <= be.anchoredPosition.x + be.sizeDelta.x) {
						// Both edges count as inside; for example a zone at x = 100 with width 60
						// gives 1 for arrow x = 160 and -1 for 161.
						ending = 1;
					}
				}
				// 是否双倍
				dualSucc = isDouble && cd.anchoredPosition.x <= arrow.anchoredPosition.x && arrow.anchoredPosition.x <= cd.anchoredPosition.x + cd.sizeDelta.x;

				//收竿
				delay.SetTimeOut(DiaobaoYY, 0.5f);

				// 操作的时候关闭全局的交互时间，避免免费CD期间点击暂离后又钓取到宝物，导致界面上无法点击暂离
				TouchUtils.SetInteractive(false);
			}
		}

		/// <summary>钓宝界面，钓宝动画播放完毕，重置动画等</summary>
		private void DiaobaoYY() {
			// Input is turned back on just before the request, after the half-second pause.
			TouchUtils.SetInteractive(true);
			// Sends both card flags with the judged results; the reply reaches DiaobaoDone through
			// the model's callback.
			pm.DiaobaoYY(isDouble, isSlow, ending, dualSucc);
		}

		/// <summary>
		/// treasure is the hold before this attempt and newBooty the gains; ending is passed to the
		/// animation, and AniDone runs when it finishes.
		/// </summary>
		private void DiaobaoDone(List<Booty> treasure, List<Booty> newBooty, bool isRareTreasure, int rareNum) {
			// 启动钓宝动画
			CaribTreasure.Show(treasure, newBooty, isRareTreasure, ending, AniDone);

			// 重置
			diaobaoStart.rareNum = rareNum;
			progressTxt.text = diaobaoStart.rareNum + "/" + managers.data.VariableData.DiaoRareNum();
		}

		/// <summary>完成之后重置</summary>
		private void AniDone() {
			// 重置
			RefreshCost();
			// Places new random zones and restarts the arrow, also switching off any card that has
			// run out.
			RefreshAni();
		}

		/// <summary>
		/// Rebuilt from scratch on every toggle, with one extra line for each active card.
		/// </summary>
		public void RefreshTips() {
			StringBuilder tips = new StringBuilder(C.c("让指针停在<color='#FF3838'>红色区域</color>内即可钓上宝物"));
			if (isDouble) {
				tips.Append("\r\n");
				tips.Append(C.c("让指针停在<color='#FFD590'>黄色区域</color>内可获得双倍宝物"));
			}
			if (isSlow) {
				tips.Append("\r\n");
				tips.Append(C.c("指针速度已降低"));
			}
			tipsTxt.text = tips.ToString();
		}

		/// <summary>随机值，根据取值范围随机</summary>
		/// <param name="list">取值范围</param>
		private int GetRandom(List<int> list) {
			// 最大值字段从1开始，因为Config里做了减一处理，所以这里需要加1
			return XMath.GetRandom(list[0], list[1] + 1);
		}

		/// <summary>稀有物品看板</summary>
		private void ClickRare() {
			// Opens the rare-item board.
			xunbao.Rare.Show(0, false);
		}

		/// <summary>点击显示规则</summary>
		private void ClickRule() {
			// Shows the rule text from text data under the drop-description title.
			uihandler.AlertTxt.Show(C.c("掉落说明"), managers.data.TextData.GetTxt(managers.data.TextData.DIAOBAO_RULE));
		}
	}
}
