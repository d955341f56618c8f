/*
 * A Unity view for a contest with two ranked groups, A and B, and an eight-player knockout. Show
 * builds it once from a prefab and reactivates it; OnActive asks the model to load, and DataDone,
 * bound as the model's done callback, decides what to draw from the data's status and start
 * fields. Three looping pages show group A, the top eight and group B, and ShowPage hides all of
 * them before drawing the chosen one. Group pages are built by ShowPlayers, whose row buttons call
 * FightAct; FightAct opens a cost prompt whose confirm sends the challenge and hides the view.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using framework;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using static messages.down.ZhengbaEnter;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace zhengba
{

    /// <summary>
    /// 争霸赛
    /// </summary>
	public class Zhengba : MonoWapper
    {

        /// <summary>
        /// The one shared instance: Show creates it on its first call and OnDispose clears it, so
        /// the Show after a dispose rebuilds the view from the prefab.
        /// </summary>
        private static Zhengba instance;

        /// <summary>
        /// Awake binds this model's done and rankUpdate callbacks; OnActive calls Init and Disabled
        /// calls Clear, so the data is only valid while the view is active.
        /// </summary>
        private model.ZhengbaModel pm;
        private Text matchTxt;
        private Text timeTxt;

        /// <summary>
        /// Seconds left until the knockout start, counted from the time of day when ShowTime ran;
        /// OnTimer turns it into the remaining milliseconds.
        /// </summary>
        private float sec;
        private XTimer timer;
        private string fightId;

        /// <summary>
        /// The local player's entry, which DataDone looks for in group A first and then in group B;
        /// it stays null when the player is in neither group, and FightAct uses that null to pick
        /// the outsider prompt.
        /// </summary>
        private RankInfo myRole;
        /// <summary>
        /// True only when the player's entry was found in group A. It is false both for a player in
        /// group B and for one in no group, so it cannot tell those two apart without myRole.
        /// </summary>
        private bool isAmyRole;

        /// <summary>
        /// Rebuilt on each ShowPlayers call; entry i drives child i of every group container in the
        /// shown group.
        /// </summary>
        private List<ZhengbaRoleItem> itemList;

        #region 挂载物体
        /// <summary>
        /// Each xxxGroup holds one child per row, and the row index is the same across all groups.
        /// ShowPlayers reassigns them to whichever group it draws, and each baseXxx is child 0,
        /// which serves as the template for cloned rows.
        /// </summary>
        private Transform GroupA;
        private Transform GroupB;
        private Transform Top8;

        private Transform bgGroup;
        private Transform baseBg;
        private Transform imgGroup;
        private Transform baseImg;
        private Transform nameGroup;
        private Transform baseName;
        private Transform powerGroup;
        private Transform basePower;
        private Transform numberGroup;
        private Transform baseNumber;
        private Transform fightBtnGroup;
        private Transform baseFightBtn;
        private Transform fightTxtGroup;
        private Transform baseFightTxt;
        private Transform rankIconGroup;
        private Transform baseIcon;
        private Transform upGroup;
        private Transform baseUp;

        /// <summary>
        /// Reassigned by ShowPlayers, ShowTop8Players and RankUpdate to the scroll content each one
        /// works on, so its value depends on which of them ran last.
        /// </summary>
        private Transform content;
        private Transform watchBtnGroup;
        /// <summary>
        /// Child i of flagGroup, numGroup and watchBtnGroup, and of the top-eight nameGroup,
        /// belongs to slot i, which is pm.data.C[i] for the name, flag and label and matchlist[i]
        /// for the watch button.
        /// </summary>
        private Transform flagGroup;
        private Transform numGroup;
        private Transform winRole;
        private Transform crown;

        private RectTransform contentRect;

        #endregion

        /// <summary>
        /// Row height in pixels: cloned row i sits i * 85 below the template, and the content
        /// height is the row count times 85, so 10 rows give 850.
        /// </summary>
        private const float space = 85f;

        /// <summary>
        /// Award buttons, one per page, since each page is a separate object; the top-eight button
        /// opens the top-eight award view.
        /// </summary>
        private XButton ABtn;
        private XButton BBtn;
        private XButton CBtn;

        private XButton ABtn2;
        private XButton BBtn2;
        private XButton CBtn2;

        /// <summary>
        /// The challenge target that FightAct stores, so that ClickOk can still send its roleid
        /// after the prompt closes.
        /// </summary>
        private RankInfo selectInfo;

        /// <summary>
        /// A pager with three pages: 1 is group A, 2 is the top eight and 3 is group B.
        /// </summary>
        private PageUI page;

        public static void Show()
        {
            // The prefab is loaded and the component added only on the first call; later calls
            // just reactivate the existing object.
            if (instance == null)
            {
                GameObject newObj = MonoWapper.GetView("module/carib/zhengba", null);
                instance = newObj.AddComponent<Zhengba>();

                Canvas canvas = newObj.GetComponent<Canvas>();
                canvas.worldCamera = Core.uiCamera;
                canvas.planeDistance = 1;
                canvas.sortingOrder = 0;
            }

            instance.gameObject.SetActive(true);
            Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
        }

        /// <summary>
        /// Creates the model and binds its callbacks before anything can load, starts the pager on
        /// page 1 of 3, and caches the fixed transforms and buttons.
        /// </summary>
        void Awake()
        {
            pm = new model.ZhengbaModel();

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));
            page.useloop = true;
            page.UpdatePage(1, 3, 1);

            pm.done = DataDone;
            pm.rankUpdate = RankUpdate;

            GroupA = Find("GroupA");
            GroupB = Find("GroupB");
            Top8 = Find("Top8");

            ABtn = new XButton(GroupA.Find("ABtn"), C.c("查看奖励"), AwardShow, GroupA.Find("ABtnTxt"));
            BBtn = new XButton(GroupB.Find("BBtn"), C.c("查看奖励"), AwardShow, GroupB.Find("BBtnTxt"));
            CBtn = new XButton(Top8.Find("CBtn"), C.c("查看奖励"), AwardShowTop8, Top8.Find("CBtnTxt"));

            ABtn2 = new XButton(GroupA.Find("ABtn2"), C.c("查看规则"), ShowRule, GroupA.Find("ABtnTxt2"));
            BBtn2 = new XButton(GroupB.Find("BBtn2"), C.c("查看规则"), ShowRule, GroupB.Find("BBtnTxt2"));
            CBtn2 = new XButton(Top8.Find("CBtn2"), C.c("查看规则"), ShowRule, Top8.Find("CBtnTxt2"));

            winRole = Top8.Find("winRole");
            crown = Top8.Find("crown");
            flagGroup = Top8.Find("八强/view/content/flagGroup");
            numGroup = Top8.Find("八强/view/content/numGroup");
            watchBtnGroup = Top8.Find("八强/view/content/watchBtnGroup");

            GetChild<Button>("bg/closeBtn").onClick.AddListener(ClickExit);

            GetChild<Text>("titleTxt").text = C.c("争霸赛");
            GetChild<Text>("warnTxt").text = C.c("争霸赛将在下周正式开启！");

            matchTxt = Find("matchTxt").GetComponent<Text>();
            timeTxt = Find("timeTxt").GetComponent<Text>();
        }

        private void ShowRule()
        {
            AlertTxt.Show(C.c("争霸赛规则"), TextData.GetTxt(TextData.ZHENGBA), MonoWapper.LayerDistance.Lv10);
        }

        /// <summary>
        /// Plays a rank-change effect on the player's row, but only in the group stage. If the
        /// group cached by the last DataDone differs from the model's current isAmyRole, the swap
        /// effect is used, otherwise the rank-rise effect. The effect is parented to the powerGroup
        /// child for the player's 1-based rank in the group the model now reports, so rank 3 goes
        /// under child 2.
        /// </summary>
        private void RankUpdate()
        {
            if (pm.data.status != 1) return;

            GameObject upObj = new GameObject();
            if (isAmyRole != pm.isAmyRole)
            {
                upObj = Resources.Load("Prefabs/ani/换位成功") as GameObject;
            }
            else
            {
                upObj = Resources.Load("Prefabs/ani/排名上升") as GameObject;
            }

            if (pm.isAmyRole)
            {
                content = GroupA.Find("A队/view/content");
            }
            else
            {
                content = GroupB.Find("B队/view/content");
            }

            Transform upTrans = content.Find("powerGroup").GetChild(pm.myRole.rank - 1);

            GameObject go = GameObject.Instantiate(upObj, upTrans, false);
        }

        /// <summary>
        /// Steps forward with wrap-around: with 3 pages, going forward from page 3 gives 4, which
        /// becomes 1.
        /// </summary>
        private void NextHandler()
        {
            page.pagenum++;
            int temp = page.pagenum;
            if (temp > page.pagecount)
            {
                temp = 1;
            }
            page.pagenum = temp;
            ShowPage();
        }

        /// <summary>
        /// Steps back with wrap-around: going back from page 1 gives 0, which becomes the last
        /// page, 3.
        /// </summary>
        private void PrevHandler()
        {
            page.pagenum--;
            int temp = page.pagenum;
            if (page.pagenum <= 0)
            {
                temp = page.pagecount;
            }
            page.pagenum = temp;
            ShowPage();
        }

        /// <summary>
        /// Redraws the current page from pm.data. It first hides every group and both texts, then
        /// shows only the page selected by pagenum. The side labels name the neighbouring pages in
        /// wrap order: on page 1 the left arrow leads to B (page 3) and the right arrow to the top
        /// eight (page 2).
        /// </summary>
        private void ShowPage()
        {
            page.SetActive(true);

            GroupA.gameObject.SetActive(false);
            GroupB.gameObject.SetActive(false);
            Top8.gameObject.SetActive(false);
            matchTxt.gameObject.SetActive(false);
            timeTxt.gameObject.SetActive(false);

            SetBgActive(true);

            switch (page.pagenum)
            {
                case 1:
                    GroupA.gameObject.SetActive(true);

                    matchTxt.text = C.c("小组赛于每周一~周五进行\n小组赛前4名将进入周六的淘汰赛");
                    matchTxt.gameObject.SetActive(true);
                    ShowPlayers(pm.data.A, true);
                    GetChild<Text>("titleTxt").text = C.c("小组赛A组");
                    GetChild<Text>("rightTxt").text = C.c("八强");
                    GetChild<Text>("leftTxt").text = C.c("B组");
                    break;
                case 2:
                    Top8.gameObject.SetActive(true);

                    // The countdown and the schedule text are never shown together: the countdown
                    // shows only in the knockout status 2 before the start (start 0), and the
                    // schedule text shows in every other case.
                    timeTxt.gameObject.SetActive(pm.data.status == 2 && pm.data.start == 0);

                    matchTxt.text = string.Format(C.c("八强赛每周六{0}自动开战"), VariableData.Zhengba_start());
                    matchTxt.gameObject.SetActive(!(pm.data.status == 2 && pm.data.start == 0));

                    ShowTop8Players();

                    GetChild<Text>("titleTxt").text = C.c("八强赛");
                    GetChild<Text>("rightTxt").text = C.c("B组");
                    GetChild<Text>("leftTxt").text = C.c("A组");
                    break;
                case 3:
                    GroupB.gameObject.SetActive(true);

                    matchTxt.text = C.c("小组赛于每周一~周五进行\n小组赛前4名将进入周六的淘汰赛");
                    matchTxt.gameObject.SetActive(true);
                    ShowPlayers(pm.data.B, false);
                    GetChild<Text>("titleTxt").text = C.c("小组赛B组");
                    GetChild<Text>("rightTxt").text = C.c("A组");
                    GetChild<Text>("leftTxt").text = C.c("八强");
                    break;
            }
        }

        /// <summary>
        /// 查看八强奖励
        /// </summary>
        private void AwardShowTop8()
        {
            ZhengbaAwardTop8.Show();
        }

        /// <summary>
        /// 查看小组赛奖励
        /// </summary>
        private void AwardShow()
        {
            ZhengbaAward.Show();
        }

        /// <summary>
        /// 挑战
        /// </summary>
        private void FightAct(RankInfo rankInfo)
        {
            selectInfo = rankInfo;
            int itemCount = Proxies.item.GetItemCount(1646);
            float x = VariableData.Zhengba_x();
            if (myRole == null)
            {
                if (itemCount >= 1)
                {
                    Alert.Show(string.Format(C.c("挑战{0},胜利后和该玩家交换位置\n需要{1}*1,当前数量:{2}")
                        , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646)), itemCount), ClickOk, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                }
                else
                {
                    int protoGold = (int)VariableData.Zhengba_cost();
                    MoneyAlert.Show(string.Format(C.c("挑战{0},胜利后和该玩家交换位置\n需要{1}*1,当前数量不足")
                        , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646))), ClickOk, null, C.c("确定"), protoGold, 3, null, MonoWapper.LayerDistance.Lv10, true);
                }
            }
            else
            {
                // Same-group test: the page on screen must be the player's own group, with page A
                // for isAmyRole and page B otherwise.
                if ((GroupA.gameObject.activeInHierarchy && isAmyRole) || (GroupB.gameObject.activeInHierarchy && !isAmyRole))
                {
                    if (myRole.rank < rankInfo.rank)
                    {
                        Alert.Show(string.Format(C.c("挑战同一小组的{0}"), DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId)), ClickOk, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                    }

                    if (myRole.rank > rankInfo.rank)
                    {
                        if (itemCount >= 1)
                        {
                            Alert.Show(string.Format(C.c("挑战同一小组的{0},胜利后和该玩家交换位置\n需要{1}*1,当前数量:{2}")
                                , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646)), itemCount), ClickOk, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                        }
                        else
                        {
                            int protoGold = (int)VariableData.Zhengba_cost();
                            MoneyAlert.Show(string.Format(C.c("挑战同一小组的{0},胜利后和该玩家交换位置\n需要{1}*1,当前数量不足")
                                , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646))), ClickOk, null, C.c("确定"), protoGold, 3, null, MonoWapper.LayerDistance.Lv10, true);
                        }
                    }
                }
                else
                {
                    // x is a float read from VariableData, so an item count of 2 fails a value
                    // such as 2.5.
                    if (itemCount >= x)
                    {
                        Alert.Show(string.Format(C.c("挑战不同小组的{0},胜利后和该玩家交换位置\n需要{1}*{2},当前数量:{3}")
                            , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646)), x, itemCount), ClickOk, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                    }
                    else
                    {
                        // The gold price for a cross-group challenge is x times the unit cost,
                        // truncated to an int: x 2 and cost 50 give 100, while x 1.5 and cost 45
                        // give 67.5, truncated to 67.
                        int protoGold = (int)(x * VariableData.Zhengba_cost());
                        MoneyAlert.Show(string.Format(C.c("挑战不同小组的{0},胜利后和该玩家交换位置\n需要{1}*{2},当前数量不足")
                            , DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId), ProtobufUtils.GetName(ItemData.GetItem(1646)), x), ClickOk, null, C.c("确定"), protoGold, 3, null, MonoWapper.LayerDistance.Lv10, true);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the challenge for the target stored by FightAct, then hides the view.
        /// </summary>
        private void ClickOk()
        {
            pm.ZhengbaDare(selectInfo.roleid);
            gameObject.SetActive(false);
        }

        protected override void OnActive()
        {
            Proxies.scene.DispatchEvent("FACTORY_SHOW");
            pm.Init();
        }

        /// <summary>
        /// Runs the reverse of OnActive: it dispatches the close event and clears the model.
        /// </summary>
        protected override void Disabled()
        {
            Proxies.scene.DispatchEvent("FACTORY_CLOSE");
            pm.Clear();
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            pm.Dispose();
            instance = null;
        }

        /// <summary>
        /// The warning text is always the opposite of the titles, so passing false shows only the
        /// warning that the contest opens next week.
        /// </summary>
        private void SetBgActive(bool bl)
        {
            GetChild<Text>("titleTxt").gameObject.SetActive(bl);
            GetChild<Text>("rightTxt").gameObject.SetActive(bl);
            GetChild<Text>("leftTxt").gameObject.SetActive(bl);
            GetChild<Transform>("titlebg1").gameObject.SetActive(bl);
            GetChild<Transform>("titlebg2").gameObject.SetActive(bl);

            GetChild<Text>("warnTxt").gameObject.SetActive(!bl);
        }

        /// <summary>
        /// Handles each model load. Status 0 hides every part of the view except the warning.
        /// Status 1 is the group stage and opens the player's own group page; a player in no group
        /// lands on page 3, because isAmyRole is false. Status 2 is the knockout, where start 0
        /// runs a countdown, start 1 enables the watch buttons and start 2 draws the result. Status
        /// 3 draws the result as well.
        /// </summary>
        private void DataDone()
        {
            // isAmyRole is decided from the group A search alone, before group B is searched.
            myRole = pm.data.A.FirstOrDefault(a => a.roleid == Proxies.player.vo.roleid);
            if (myRole != null)
            {
                isAmyRole = true;
            }
            else
            {
                isAmyRole = false;
            }

            if (myRole == null)
            {
                myRole = pm.data.B.FirstOrDefault(b => b.roleid == Proxies.player.vo.roleid);
            }

            if (pm.data.status == 0)
            {
                SetBgActive(false);
                page.SetActive(false);
                GroupA.gameObject.SetActive(false);
                GroupB.gameObject.SetActive(false);
                Top8.gameObject.SetActive(false);
                matchTxt.gameObject.SetActive(false);
                timeTxt.gameObject.SetActive(false);
                winRole.gameObject.SetActive(false);
            }
            else if (pm.data.status == 1)
            {
                crown.gameObject.SetActive(false);
                winRole.gameObject.SetActive(false);
                watchBtnGroup.gameObject.SetActive(false);

                // Reset runs before ShowPage, so flags and labels left from an earlier result are
                // restored before the page is drawn.
                Reset();


                if (isAmyRole)
                {
                    page.pagenum = 1;
                }
                else
                {
                    page.pagenum = 3;
                }
                ShowPage();
            }
            else if (pm.data.status == 2)
            {
                crown.gameObject.SetActive(false);
                winRole.gameObject.SetActive(false);

                Reset();

                page.pagenum = 2;
                ShowPage();

                if (pm.data.start == 0)
                {
                    watchBtnGroup.gameObject.SetActive(false);
                    ShowTime();
                }
                else if (pm.data.start == 1)
                {
                    watchBtnGroup.gameObject.SetActive(true);
                    // Shows the first matchlist.Count watch buttons and hides the rest.
                    for (int i = 0; i < watchBtnGroup.childCount; i++)
                    {
                        if (pm.data.matchlist.Count > i)
                        {
                            watchBtnGroup.GetChild(i).gameObject.SetActive(true);
                        }
                        else
                        {
                            watchBtnGroup.GetChild(i).gameObject.SetActive(false);
                        }
                    }

                    for (int i = 0; i < pm.data.matchlist.Count; i++)
                    {
                        // The view is reused, so the listeners of an earlier fill are dropped.
                        watchBtnGroup.GetChild(i).GetComponent<Button>().onClick.RemoveAllListeners();
                        if (pm.data.matchlist[i].fightId != null)
                        {
                            // Copying i gives each listener its own index; the lambda reads
                            // matchlist when it is clicked, so a later reload changes the fightId
                            // that the listener uses.
                            int temp = i;
                            watchBtnGroup.GetChild(i).GetComponent<Button>().onClick.AddListener(() =>
                            {
                                OnWatchBtnClick(pm.data.matchlist[temp].fightId);
                            });
                        }
                    }
                }
                else if (pm.data.start == 2)
                {
                    FightComplete();
                }
            }
            else if (pm.data.status == 3)
            {
                Reset();

                page.pagenum = 2;
                ShowPage();

                FightComplete();
            }
        }

        /// <summary>
        /// 比赛结束
        /// </summary>
        private void FightComplete()
        {
            crown.gameObject.SetActive(true);
            winRole.gameObject.SetActive(true);
            watchBtnGroup.gameObject.SetActive(true);

            for (int i = 0; i < pm.data.matchlist.Count; i++)
            {
                if (pm.data.matchlist[i].fightId != null)
                {
                    watchBtnGroup.GetChild(i).gameObject.SetActive(true);
                }
                else
                {
                    watchBtnGroup.GetChild(i).gameObject.SetActive(false);
                }
            }

            RankInfo rankInfo = pm.data.C.FirstOrDefault(r => r.roleid == pm.data.winRoleid);

            if (rankInfo == null)
            {
                return;
            }

            winRole.Find("nameTxt").GetComponent<Text>().text = DisStyle.GetRoleName(rankInfo.rolename, rankInfo.server, true, rankInfo.titleId);
            winRole.Find("numberTxt").GetComponent<Text>().text = pm.data.winNum.ToString();
            winRole.gameObject.SetActive(true);

            for (int i = 0; i < pm.data.matchlist.Count; i++)
            {
                watchBtnGroup.GetChild(i).GetComponent<Button>().onClick.RemoveAllListeners();
                if (pm.data.matchlist[i].fightId != null)
                {
                    int temp = i;
                    watchBtnGroup.GetChild(i).GetComponent<Button>().onClick.AddListener(() =>
                    {
                        OnWatchBtnClick(pm.data.matchlist[temp].fightId);
                    });
                }
            }


            // For each slot, the count of matches that player won picks the flag and label. Three
            // rounds give 0 for the last eight, 1 for the last four, 2 for runner-up and 3 for
            // champion. A player who won the quarterfinal and the semifinal but lost the final has
            // 2 wins and is shown as runner-up. Any other count leaves the slot as Reset left it.
            for (int i = 0; i < pm.data.C.Count; i++)
            {
                int num = 0;

                for (int j = 0; j < pm.data.matchlist.Count; j++)
                {
                    if (pm.data.matchlist[j].winRoleid == pm.data.C[i].roleid)
                    {
                        num++;
                    }
                }

                switch (num)
                {
                    case 0:
                        flagGroup.GetChild(i).GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/争霸赛", "争霸赛_4");
                        numGroup.GetChild(i).GetComponent<Text>().text = C.c("八强");
                        break;
                    case 1:
                        flagGroup.GetChild(i).GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/争霸赛", "争霸赛_20");
                        numGroup.GetChild(i).GetComponent<Text>().text = C.c("四强");
                        break;
                    case 2:
                        flagGroup.GetChild(i).GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/争霸赛", "争霸赛_21");
                        numGroup.GetChild(i).GetComponent<Text>().text = C.c("亚军");
                        break;
                    case 3:
                        flagGroup.GetChild(i).GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/争霸赛", "争霸赛_22");
                        numGroup.GetChild(i).GetComponent<Text>().text = C.c("冠军");
                        // Places the crown 62 units above the champion's label.
                        crown.localPosition = new Vector2(numGroup.GetChild(i).transform.localPosition.x, numGroup.GetChild(i).transform.localPosition.y + 62f);
                        break;
                }
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            for (int i = 0; i < flagGroup.childCount; i++)
            {
                flagGroup.GetChild(i).GetComponent<Image>().sprite = Proxies.res.LoadSprite("UI/争霸赛", "争霸赛_20");
            }

            numGroup.GetChild(0).GetComponent<Text>().text = "A1";
            numGroup.GetChild(1).GetComponent<Text>().text = "B4";
            numGroup.GetChild(2).GetComponent<Text>().text = "A3";
            numGroup.GetChild(3).GetComponent<Text>().text = "B2";
            numGroup.GetChild(4).GetComponent<Text>().text = "B1";
            numGroup.GetChild(5).GetComponent<Text>().text = "A4";
            numGroup.GetChild(6).GetComponent<Text>().text = "B3";
            numGroup.GetChild(7).GetComponent<Text>().text = "A2";
        }

        /// <summary>
        /// Asks the model to play the match's replay, then hides the view.
        /// </summary>
        private void OnWatchBtnClick(string fightId)
        {
            pm.FightWatch(fightId);
            gameObject.SetActive(false);
        }

        /// <summary>
        /// 显示八强的人物
        /// </summary>
        private void ShowTop8Players()
        {
            content = Top8.Find("八强/view/content");

            nameGroup = content.Find("nameGroup");
            for (int i = 0; i < nameGroup.childCount; i++)
            {
                nameGroup.GetChild(i).GetComponent<Text>().text = C.c("无");
            }

            for (int i = 0; i < pm.data.C.Count; i++)
            {
                if (pm.data.C[i].roleid == null)
                {
                    nameGroup.GetChild(i).GetComponent<Text>().text = C.c("轮空");
                }
                else
                {
                    nameGroup.GetChild(i).GetComponent<Text>().text = DisStyle.GetRoleName(pm.data.C[i].rolename, pm.data.C[i].server, true, pm.data.C[i].titleId);
                }
            }
        }

        /// <summary>
        /// 显示小组赛的某组人物
        /// </summary>
        private void ShowPlayers(List<RankInfo> list, bool isA)
        {
            if (isA)
            {
                content = GroupA.Find("A队/view/content");
            }
            else
            {
                content = GroupB.Find("B队/view/content");
            }

            bgGroup = content.Find("bgGroup");
            baseBg = bgGroup.GetChild(0);
            imgGroup = content.Find("imgGroup");
            baseImg = imgGroup.GetChild(0);
            nameGroup = content.Find("nameGroup");
            baseName = nameGroup.GetChild(0);
            powerGroup = content.Find("powerGroup");
            basePower = powerGroup.GetChild(0);
            numberGroup = content.Find("numberGroup");
            baseNumber = numberGroup.GetChild(0);
            fightBtnGroup = content.Find("fightBtnGroup");
            baseFightBtn = fightBtnGroup.GetChild(0);
            fightTxtGroup = content.Find("fightTxtGroup");
            baseFightTxt = fightTxtGroup.GetChild(0);
            rankIconGroup = content.Find("rankIconGroup");
            baseIcon = rankIconGroup.GetChild(0);
            upGroup = content.Find("upGroup");
            baseUp = upGroup.GetChild(0);

            contentRect = content.GetComponent<RectTransform>();

            // A new list on every call, so items from the other group's earlier fill are not
            // reused.
            itemList = new List<ZhengbaRoleItem>();

            ZhengbaRoleItem item = new ZhengbaRoleItem(baseBg, baseImg, baseName, basePower, baseNumber, baseFightBtn, baseFightTxt, baseIcon, baseUp, FightAct);
            itemList.Add(item);

            int n = list.Count;

            // Reuses the existing scene rows from index 1 up. GetChild throws once i passes the
            // child count, and the catch then clones the row at index 0 so the list can grow past
            // the rows built into the prefab. Every row already there gets its item, so that the
            // loop below can close the rows past the list.
            for (int i = itemList.Count; i < Mathf.Max(n, bgGroup.childCount); i++)
            {
                try
                {
                    ZhengbaRoleItem childItem = new ZhengbaRoleItem(bgGroup.GetChild(i), imgGroup.GetChild(i), nameGroup.GetChild(i), powerGroup.GetChild(i), numberGroup.GetChild(i), fightBtnGroup.GetChild(i), fightTxtGroup.GetChild(i), rankIconGroup.GetChild(i), upGroup.GetChild(i), FightAct);
                    itemList.Add(childItem);
                }
                catch
                {
                    // Cloned rows alternate: even rows keep the template's x, odd rows move 70
                    // left, and each row moves down by i * 85. For i = 5 this gives y 425 below
                    // the template and x 70 left of it.
                    float newY = space * i;
                    Transform newBg = GameObject.Instantiate(baseBg, bgGroup, false);
                    Transform newImg = GameObject.Instantiate(baseImg, imgGroup, false);
                    Transform newName = GameObject.Instantiate(baseName, nameGroup, false);
                    Transform newPower = GameObject.Instantiate(basePower, powerGroup, false);
                    Transform newNumber = GameObject.Instantiate(baseNumber, numberGroup, false);
                    Transform newFightBtn = GameObject.Instantiate(baseFightBtn, fightBtnGroup, false);
                    Transform newFightTxt = GameObject.Instantiate(baseFightTxt, fightTxtGroup, false);
                    Transform newIcon = GameObject.Instantiate(baseIcon, rankIconGroup, false);
                    Transform newUp = GameObject.Instantiate(baseUp, upGroup, false);
                    if (i % 2 == 0)
                    {
                        newBg.transform.localScale = new Vector3(1f, 1f, 1f);
                        newBg.transform.localPosition = new Vector3(baseBg.transform.localPosition.x, baseBg.transform.localPosition.y - newY, 0f);
                        // The scale of each clone is set explicitly: 0.5 for the image and 0.8 for
                        // the rank icon, matching the template's layout.
                        newImg.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
                        newImg.transform.localPosition = new Vector3(baseImg.transform.localPosition.x, baseImg.transform.localPosition.y - newY, 0f);
                        newName.transform.localScale = new Vector3(1f, 1f, 1f);
                        newName.transform.localPosition = new Vector3(baseName.transform.localPosition.x, baseName.transform.localPosition.y - newY, 0f);
                        newPower.transform.localScale = new Vector3(1f, 1f, 1f);
                        newPower.transform.localPosition = new Vector3(basePower.transform.localPosition.x, basePower.transform.localPosition.y - newY, 0f);
                        newNumber.transform.localScale = new Vector3(1f, 1f, 1f);
                        newNumber.transform.localPosition = new Vector3(baseNumber.transform.localPosition.x, baseNumber.transform.localPosition.y - newY, 0f);
                        newFightBtn.transform.localScale = new Vector3(1f, 1f, 1f);
                        newFightBtn.transform.localPosition = new Vector3(baseFightBtn.transform.localPosition.x, baseFightBtn.transform.localPosition.y - newY, 0f);
                        newFightTxt.transform.localScale = new Vector3(1f, 1f, 1f);
                        newFightTxt.transform.localPosition = new Vector3(baseFightTxt.transform.localPosition.x, baseFightTxt.transform.localPosition.y - newY, 0f);
                        newIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                        newIcon.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x, baseIcon.transform.localPosition.y - newY, 0f);
                        newUp.transform.localScale = new Vector3(1f, 1f, 1f);
                        newUp.transform.localPosition = new Vector3(baseUp.transform.localPosition.x, baseUp.transform.localPosition.y - newY, 0f);
                    }
                    else
                    {
                        newBg.transform.localScale = new Vector3(1f, 1f, 1f);
                        newBg.transform.localPosition = new Vector3(baseBg.transform.localPosition.x - 70, baseBg.transform.localPosition.y - newY, 0f);
                        newImg.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
                        newImg.transform.localPosition = new Vector3(baseImg.transform.localPosition.x - 70, baseImg.transform.localPosition.y - newY, 0f);
                        newName.transform.localScale = new Vector3(1f, 1f, 1f);
                        newName.transform.localPosition = new Vector3(baseName.transform.localPosition.x - 70, baseName.transform.localPosition.y - newY, 0f);
                        newPower.transform.localScale = new Vector3(1f, 1f, 1f);
                        newPower.transform.localPosition = new Vector3(basePower.transform.localPosition.x - 70, basePower.transform.localPosition.y - newY, 0f);
                        newNumber.transform.localScale = new Vector3(1f, 1f, 1f);
                        newNumber.transform.localPosition = new Vector3(baseNumber.transform.localPosition.x - 70, baseNumber.transform.localPosition.y - newY, 0f);
                        newFightBtn.transform.localScale = new Vector3(1f, 1f, 1f);
                        newFightBtn.transform.localPosition = new Vector3(baseFightBtn.transform.localPosition.x - 70, baseFightBtn.transform.localPosition.y - newY, 0f);
                        newFightTxt.transform.localScale = new Vector3(1f, 1f, 1f);
                        newFightTxt.transform.localPosition = new Vector3(baseFightTxt.transform.localPosition.x - 70, baseFightTxt.transform.localPosition.y - newY, 0f);
                        newIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                        newIcon.transform.localPosition = new Vector3(baseIcon.transform.localPosition.x - 70, baseIcon.transform.localPosition.y - newY, 0f);
                        newUp.transform.localScale = new Vector3(1f, 1f, 1f);
                        newUp.transform.localPosition = new Vector3(baseUp.transform.localPosition.x - 70, baseUp.transform.localPosition.y - newY, 0f);
                    }

                    // Each clone is wrapped like a scene row and given the same FightAct callback.
                    ZhengbaRoleItem newItem = new ZhengbaRoleItem(newBg, newImg, newName, newPower, newNumber, newFightBtn, newFightTxt, newIcon, newUp, FightAct);
                    itemList.Add(newItem);
                }
            }

            // Loops over bgGroup.childCount, not list.Count, so rows left over from a larger
            // earlier list are closed rather than left showing stale players. itemList holds an
            // entry for each child of bgGroup.
            for (int i = 0; i < bgGroup.childCount; i++)
            {
                ZhengbaRoleItem roleItem = itemList[i];

                if (list.Count > i)
                {
                    roleItem.Show(list[i], pm, isAmyRole, isA, myRole);
                }
                else
                {
                    roleItem.Close();
                }
            }

            // The height comes from the player count and not from the row count: 12 players give
            // 12 * 85 = 1020, and an empty list gives 0.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, n * space);
        }

        /// <summary>
        /// 设置进入比赛的倒计时
        /// </summary>
        private void ShowTime()
        {
            timeTxt.gameObject.SetActive(true);

            System.DateTime now = Proxies.date.GetNow();

            int s = now.Hour * 60 * 60 + now.Minute * 60 + now.Second;

            sec = VariableData.Zhengba_start1() - s;

            if (sec <= 0)
            {
                timeTxt.gameObject.SetActive(false);
            }

            // Each call adds a new frame component to drive a new timer, which ticks with an
            // interval argument of 1000.
            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), 1000, null, false);
            timer.OnTimer = OnTimer;
            timer.Start();
            // Runs once right away, so the text is filled before the first tick.
            OnTimer();
        }

        /// <summary>
        /// Subtracts XTimer.GetTimer() from sec in milliseconds and shows the whole seconds. With
        /// sec 3600 and a GetTimer value of 1500, t is 3598500 and n is 3598. The integer division
        /// drops the leftover milliseconds.
        /// </summary>
        private void OnTimer()
        {
            int t = Mathf.RoundToInt(sec * 1000 - XTimer.GetTimer());
            int n = t / 1000;

            timeTxt.text = TimeFormatter.hhmmss(n);

        }


        /// <summary>
        /// Only hides the view; the instance stays alive, so the next Show reuses it.
        /// </summary>
        void ClickExit()
        {
            gameObject.SetActive(false);
        }

    }
}
