/*
 * Drives the ladder screen. Show lazily builds a single shared instance from a view prefab, and
 * Awake wires the buttons and item widgets once. Each activation asks TiantiModel for ladder data
 * and at once fills the player's own side from the proxies. When the model answers through its
 * done delegate, DataDone fills the opponent side, both rank faces, the fight cost line and the
 * win award. Refresh and challenge clicks go back to the model; a challenge that would cost
 * currency first passes through a confirmation alert.
 */
using System.Collections.Generic;
using System.Linq;
using framework;
using framework.gui;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using messages.up;
using tianti.model;
using tianti.ui;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
namespace tianti
{
	/// <summary>
	/// 天梯
	/// </summary>
	public class Tiant : MonoWapper
	{
		private MoneyLabel refreshMoney;
		private XButton refreshBtn;

		private MoneyLabel money;
		private XButton fightBtn;

		private Icon awardIcon;


		//左边------
		private TiantiRankFace leftRank;
		private TiantiRankFace rightRank;
		private List<TiantiMemberItem> leftItems;
		private List<TiantiMemberItem> rightItems;
		private TiantiRoleItem leftRole;
		private TiantiRoleItem rightRole;

		private TiantiModel pm;
		private Text matchTxt;//对手txt
		private Text fightCostTxt;

		/// <summary>
		/// Shared instance reused by Show. OnDispose clears it, so the next Show builds the view
		/// again.
		/// </summary>
		private static Tiant instance;
		public static void Show()
		{
			Debug.LogWarning("tiantishow");
			// Only the first call loads the prefab and attaches this component; later calls just
			// reactivate the existing object.
			if(instance == null)
			{
				GameObject go = GetView("module/carib/tianti");
				instance = go.AddComponent<Tiant>();
				var canvas = go.GetComponent<Canvas>();
				canvas.worldCamera = Core.uiCamera;
				canvas.planeDistance = 1;
				canvas.sortingOrder = 0;
			}
			instance.gameObject.SetActive(true);
			Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
		}


		// Use this for initialization
		void Awake()
		{
			// The model and its done callback are set up before any request is sent, because every
			// reply calls done directly.
			pm = new TiantiModel();
			pm.done = DataDone;
			GetChild<Button>("bg/closeBtn").GetComponent<Button>().onClick.AddListener(ClickExit);

			//头部
			GetChild<Text>("titleTxt").text = C.c("天梯");


			GetChild<Text>("t0").text = C.c("胜利奖励");//= 胜利后可能出现的残骸奖励

			//刷新花费
			refreshMoney = new MoneyLabel(Find("refreshM"), Find("refreshMTxt"));
			// The refresh cost label is filled once here, and nothing later in this class changes
			// it.
			refreshMoney.ShowTongbao(VariableData.TiantiChangeCost());
			refreshBtn = new XButton(Find("refreshBtn"), C.c("刷新"), ClickRefresh, Find("refreshBtnTxt"));

			//战斗花费
			money = new MoneyLabel(Find("money"), Find("moneyTxt"));
			fightBtn = new XButton(Find("fightBtn"), C.c("挑战"), ClickChallenge, Find("fightBtnTxt"));

			//规则
			new XButton(Find("ruleBtn"), C.c("奖励规则"), ClickRule, Find("ruleBtnTxt"));

			//对手阵容
			matchTxt = GetChild<Text>("matchTxt");

			fightCostTxt = GetChild<Text>("fightCostTxt");

			//奖励icon
			var aG = Find("awardIcon");
			awardIcon = new Icon(aG, 128, 128, null, Find("faceGroup"), null);

			//队员阵容
			leftItems = new List<TiantiMemberItem>();
			rightItems = new List<TiantiMemberItem>();
			// Each lineup gets one member item per child of its head container.
			InitMemberItem(Find("lefthead"), Find("leftTxtG"), Find("leftBg"), leftItems);
			InitMemberItem(Find("righthead"), Find("rightTxtG"), Find("rightBg"), rightItems);

			//======左右阵容
			leftRole = new TiantiRoleItem(
				GetChild<Image>("leftFace"),
				GetChild<TMPro.TextMeshProUGUI>("lpowerTxt"),
				GetChild<Image>("leftRank"),
				GetChild<Text>("leftNameTxt"),
				GetChild<Text>("leftServerTxt")
			);
			rightRole = new TiantiRoleItem(
				GetChild<Image>("rightFace"),
				GetChild<TMPro.TextMeshProUGUI>("rpowerTxt"),
				GetChild<Image>("rightRank"),
				GetChild<Text>("rightNameTxt"),
				GetChild<Text>("rightServerTxt")
			);

			//左右段位
			leftRank = new TiantiRankFace(GetChild<Image>("leftRank"), GetChild<Text>("leftRankTxt"));
			rightRank = new TiantiRankFace(GetChild<Image>("rightRank"), GetChild<Text>("rightRankTxt"));
		}


		protected override void OnActive()
		{
			Proxies.scene.DispatchEvent("FACTORY_SHOW");
			// Requests ladder data. The opponent side is drawn later in DataDone, once the reply
			// arrives.
			pm.TiantiUI();
			leftRole.Show(
				Proxies.player.vo.name,
				Proxies.player.vo.server,
				Proxies.player.vo.titleId,
				Proxies.ship.GetHighestShip().id,
				Proxies.ship.GetPower()
				);

			//自己的阵容
			ShowMembers(leftItems, Proxies.carib.data.masterList2, Proxies.carib.data.helperlist);
		}
		protected override void Disabled ()
		{
			Proxies.scene.DispatchEvent("FACTORY_CLOSE");
		}
		protected override void OnDispose()
		{
			base.OnDispose();
			instance = null;
		}

		private void InitMemberItem(Transform headG, Transform txtG, Transform bgG, List<TiantiMemberItem> list)
		{
			// The head container decides the count. The text and background containers are read at
			// the same index, so each needs at least as many children.
			int len = headG.childCount;
			for (int i = 0; i < len; i++)
			{
				TiantiMemberItem item = new TiantiMemberItem(headG.GetChild(i), txtG.GetChild(i), bgG.GetChild(i));
				list.Add(item);
			}
		}

		/// <summary>
		/// 数据返回显示
		/// </summary>
		private void DataDone()
		{
			leftRank.ShowRank(pm.data.dan, pm.data.rank);
			rightRank.ShowRank(pm.data.objDan, pm.data.objRank);
			// Currency is charged only when free attempts and challenge cards are both zero. For
			// example, free 0 and cards 2 shows the card text and hides the money label.
			bool isCost = (pm.data.freeTiantinum == 0 && pm.data.tiantiCardnum == 0);
			fightCostTxt.gameObject.SetActive(!isCost);
			money.SetActive(isCost);
			// Free attempts take priority over cards when both are positive. For example, free 1
			// and cards 3 shows only the free count.
			if(pm.data.freeTiantinum > 0)
			{
				fightCostTxt.text = string.Format(C.c("免费次数:{0}"),pm.data.freeTiantinum);
			}
			else if(pm.data.tiantiCardnum > 0)
			{
				fightCostTxt.text = string.Format(C.c("挑战卡:{0}"),pm.data.tiantiCardnum);
			}
			else
			{
				money.ShowTongbao(pm.data.tiantiTongbao);
			}
			

			rightRole.Show(
				pm.data.objPlayer.name,
				pm.data.objPlayer.server,
				pm.data.objPlayer.titleId,
				pm.data.objShipresid,
				pm.data.objPlayer.power
			);

			UpdateItem item = new UpdateItem();
			// Only the first winItem entry is shown, so the reply is expected to carry at least
			// one.
			item.itemsn = pm.data.winItem[0].id;
			awardIcon.ShowData(item);

			//对手的阵容
			ShowMembers(rightItems, pm.data.objMasterList2, pm.data.objHelperlist);

			// With no previous opponent the line is cleared. Otherwise it shows that opponent's
			// name, with lastWin equal to 1 read as a win and any other value as a loss.
			if(pm.data.lastPlayer == null)
			{
				matchTxt.text = string.Empty;
			}
			else
			{
				matchTxt.text = string.Format(C.c("上场对手：{0}({1})"), 
				DisStyle.GetRoleName(pm.data.lastPlayer.name, 
				pm.data.lastPlayer.server, true, 0),
				pm.data.lastWin == 1 ? C.c("胜利") :C.c("失败")
				);
			}
		}

		/// <summary>
		/// 显示其他成员
		/// </summary>
		/// <param name="items"></param>
		/// <param name="masterList"></param>
		/// <param name="teams"></param>
		private void ShowMembers(List<TiantiMemberItem> items, List<int> masterList, List<YuanyangTeam> teams)
		{
			//注意,第一行的人,第一个/第二个为master=0
			for (int i = 0; i < items.Count; i++)
			{
				var item = items[i];
				//权限没开启
				if (masterList.Count > i && masterList[i] != 0)
				{
					// The team is matched by id. When no team matches, FirstOrDefault passes the
					// default value to Show.
					YuanyangTeam t = teams.FirstOrDefault(team => (team.id == masterList[i]));
					item.Show(t);
					item.SetActive(true);
				}
				else
				{
					item.SetActive(false);
				}

			}
		}


		private void ClickExit()
		{
			// Exit only deactivates the view, so the same instance is reused by the next Show.
			gameObject.SetActive(false);
		}

		/// <summary>
		/// 刷新挑战者
		/// </summary>
		void ClickRefresh()
		{
			pm.TiantiChange();
		}

		private void ClickChallenge()
		{
			// Uses the same cost rule as DataDone. When the rule applies, TiantiDare runs only
			// after the player confirms the alert.
			bool isCost = (pm.data.freeTiantinum == 0 && pm.data.tiantiCardnum == 0);
			if(isCost)
				MoneyAlert.Show(string.Format(C.c("今日挑战次数和挑战卡已用尽，本次挑战需要消耗{0}金币，确定继续挑战吗")
				, pm.data.tiantiTongbao), TiantiDare, null, null,	pm.data.tiantiTongbao);
			else
				TiantiDare();
		}

		private void TiantiDare()
		{
			pm.TiantiDare();
		}

		private void ClickRule()
		{
			TiantiAwardNew.Show();
		}



	}
}
