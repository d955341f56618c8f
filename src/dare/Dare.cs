/*
 * Main ranking-challenge panel: it builds its widgets once, then on each activation asks DareModel
 * for the current state and fills itself from the DareEnter reply. The model calls back into
 * EnterDone, UpdateMsg and ShowAwardStatus through delegates wired in InitFace, so the panel holds
 * no network code of its own. The reply is kept in data and shared by the countdown, the message
 * list and the history, watch and award-info buttons, all of which assume EnterDone has already
 * run. Activation and deactivation pair pm.Init with pm.Clear, which add and remove the model's
 * server listeners.
 */
using DG.Tweening;
using dare.model;
using dare.ui;
using factory.ui;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using messages;
using messages.down;
using service.events;
using System;
using System.Collections.Generic;
using System.Text;
using com.jallevia.events;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace dare
{

    public class Dare : Panel
    {
        DareModel pm;

        private Text cdTxt;
        private Text historyTxt;

        private Text topRoleTxt;

        List<DareRankItem> rankItems;
        List<uihandler.Icon> icons;
        TextMeshProUGUI topPowerTxt;

        private Text awardStatusTxt;
        ShipFace shipFace;
        uihandler.XButton awardBtn;

        private Text role2Txt;

        /// <summary>
        /// Latest DareEnter reply, set by EnterDone. Every click handler, the timer and UpdateMsg
        /// read it, so a reply must have arrived before any of them runs.
        /// </summary>
        private DareEnter data;
        XTimer timer;
        /// <summary>
        /// Time.time captured when the current lefttime value arrived; OnTimer measures elapsed
        /// seconds from this point.
        /// </summary>
        private float lastTime;
        uihandler.XButton watchBtn;
        Text tipsTxt;
        Text myRankTxt;
        uihandler.ShareBtn sharebtn;

        public static void Show()
        {
            Panel.InitPanel<Dare>("dare", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("排名赛"));

            // The model reports results only through these delegates, so they are assigned here,
            // before OnLive calls pm.Init and the first reply can arrive.
            pm = new DareModel();
            pm.msgUpdate = UpdateMsg;

            pm.enterDone = EnterDone;
            pm.refreshAward = ShowAwardStatus;

            GetChild<Text>("t0").text = C.c("巅峰之战");

            shipFace = new ShipFace(GetChild<Image>("shipPic"));

            cdTxt = GetChild<Text>("cdTxt");
            historyTxt = GetChild<Text>("historyTxt");
            topRoleTxt = GetChild<Text>("topRoleTxt");
            topPowerTxt = GetChild<TextMeshProUGUI>("topPowerTxt");
            awardStatusTxt = GetChild<Text>("awardStatusTxt");
            myRankTxt = GetChild<Text>("myRankTxt");

            awardStatusTxt.text = C.c("已领取");

            new uihandler.XButton(Find("dareTopBtn"), C.c("挑战"), ClickDareTop, Find("dareTopBtnTxt"));
            awardBtn = new uihandler.XButton(Find("awardBtn"), C.c("领取"), ClickAward, Find("awardBtnTxt"));

            watchBtn = new uihandler.XButton(Find("watchBtn"), C.c("观战"), ClickWatch, Find("watchBtnTxt"));

            new uihandler.XButton(Find("historyBtn"), C.c("查看记录"), ClickHistory, Find("historyBtnTxt"));

            new uihandler.XButton(Find("rankBtn"), C.c("完整排名"), ClickRank, Find("rankBtnTxt"));


            role2Txt = GetChild<Text>("role2Txt");


            var rankIconG = Find("rankIconG");
            var rankTxtG = Find("rankTxtG");
            var nameTxtG = Find("nameTxtG");
            var powerTxtG = Find("powerTxtG");
            var btnG = Find("btnG");
            var btnTxtG = Find("btnTxtG");

            tipsTxt = GetChild<Text>("tipsTxt");

            // Each rank row takes child i from six sibling groups, so every group needs at least
            // as many children as rankIconG or GetChild fails.
            var num = rankIconG.childCount;

            rankItems = new List<DareRankItem>(num);
            for (int i = 0; i < num; i++)
            {
                var item = new DareRankItem(rankIconG.GetChild(i), rankTxtG.GetChild(i), nameTxtG.GetChild(i),
                    powerTxtG.GetChild(i), btnG.GetChild(i), btnTxtG.GetChild(i), DareAct);
                rankItems.Add(item);
            }

            sharebtn = new uihandler.ShareBtn(Find("sharebtn"));
            sharebtn.SetData(5, 0);
            var iconG = Find("iconG");
            var facetG = Find("faceGroup");
            var itxtG = Find("iconTxtG");
            num = iconG.childCount;

            // Award icons pair child i of iconG with child i of iconTxtG in the same way, with the
            // count taken from iconG.
            icons = new List<uihandler.Icon>(num);
            for (int i = 0; i < num; i++)
            {
                var item = new uihandler.Icon(iconG.GetChild(i), 100, 100, itxtG.GetChild(i), facetG);
                icons.Add(item);
            }

            GetChild<Button>("awardInfoBtn").onClick.AddListener(ClickAwardInfo);


            // Created stopped. EnterDone starts it only while a cooldown remains, and OnTimer
            // stops it once the countdown reaches zero.
            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), 1000, OnTimer, false);


        }

        void ClickAwardInfo()
        {
            DareAward.Show(data.rank);
        }

        /// <summary>
        /// Row buttons challenge the rank carried by their own row, without forcing past a
        /// cooldown.
        /// </summary>
        void DareAct(DareEnter.RankInfo info)
        {
            pm.Dare(info.rank, false);
        }

        /// <summary>
        /// The header entry has its own button, which always challenges rank 1.
        /// </summary>
        void ClickDareTop()
        {
            pm.Dare(1, false);
        }

        protected override void OnLive()
        {
            // A finished challenge leaves its result on the fight proxy. A win plays the rank-up
            // animation from the recorded previous rank, and the result is cleared afterwards so
            // it plays only once.
            if (managers.Proxies.fight.dareEndData != null)
            {
                if (managers.Proxies.fight.dareEndData.win == 1)
                {
                    var preRank = managers.Proxies.fight.dareEndData.rank;
                    managers.Proxies.ani.ShowDareUp(-1, preRank);
                }

                managers.Proxies.fight.dareEndData = null;
            }


            // Registers the model's push listeners and requests the DareEnter state; EnterDone
            // makes the panel visible when the reply arrives.
            pm.Init();
        }

        /// <summary>
        /// Reverses OnLive: stops the countdown, removes the model's listeners and sends the leave
        /// message, then hides the panel.
        /// </summary>
        protected override void OnDead()
        {
            timer.Stop();
            pm.Clear();
            SetVisible(false);
        }

        void EnterDone(DareEnter data)
        {
            this.data = data;
            // The comparer swaps its arguments, so entries sort by time descending: times 5, 9, 7
            // become 9, 7, 5, which puts the newest message first for RefreshMsg.
            data.text.Sort((y, x) => x.time.CompareTo(y.time));

            DareEnter.RankInfo top = null;
            // Index 0 of ranklist is the leader shown in the header; RefreshList starts from index
            // 1. An empty list hides the ship image and shows zero power.
            if (data.ranklist.Count > 0)
            {
                top = data.ranklist[0];
            }

            if (top != null)
            {
                shipFace.image.gameObject.SetActive(true);
                shipFace.Show(top.shipmax);
                topPowerTxt.text = top.power.ToString();
                topRoleTxt.text = top.rolename;
            }
            else
            {
                shipFace.image.gameObject.SetActive(false);
                topPowerTxt.text = "0";
                topRoleTxt.text = C.c("无");
            }

            // Award entries are converted to UpdateItem so the shared icon display can render them
            // into the fixed icons list.
            List<UpdateItem> viewAwards = new List<UpdateItem>(data.itemlist.Count);

            for (int i = 0; i < data.itemlist.Count; i++)
            {
                var idNum = data.itemlist[i];
                var award = new UpdateItem();
                award.itemsn = idNum.id;
                award.count = idNum.num;
                viewAwards.Add(award);
            }

            uihandler.DisStyle.ShowAwardIcons
            (
                new uihandler.vo.AwardIconVo()
                {
                    iconList = icons,
                    items = viewAwards,
                }
            );

            ShowAwardStatus(data.awardStatus);


            tipsTxt.text = String.Format(C.c("您昨日排名第{0},可以领取以下奖励"), data.latestRank);

            RefreshList(data.ranklist);


            RefreshMsg();


            // Without a peak fight there is nothing to watch, so the watch button is hidden and
            // ClickWatch cannot reach a null peak.
            if (data.peak == null)
            {
                role2Txt.text = C.c("无");
                watchBtn.SetActive(false);
            }
            else
            {
                watchBtn.SetActive(true);
                role2Txt.text = uihandler.DisStyle.GetRoleName(data.peak.player2.name, null, true, 0);
            }

            // The countdown restarts from the server's lefttime on every reply. Calling OnTimer
            // directly fills the text at once instead of waiting for the first tick. With no
            // cooldown the text is cleared and the timer is left as it is.
            if (data.lefttime > 0)
            {
                if (!timer.isRunning)
                {
                    timer.Start();
                }

                lastTime = Time.time;
                OnTimer();
            }
            else
            {
                cdTxt.text = String.Empty;
            }

            myRankTxt.text = String.Format(C.c("当前排名:{0}"), data.rank);

            SetVisible(true);
        }

        /// <summary>
        /// Shows up to three entries from the front of data.text, which EnterDone and UpdateMsg
        /// keep newest first.
        /// </summary>
        void RefreshMsg()
        {
            StringBuilder sb = new StringBuilder(3);
            var dict = ObjectUtils.GetRangeList<Fsa>(data.text, 0, 3);
            for (int i = 0; i < dict.Count; i++)
            {
                var info = dict[i];
                sb.Append(managers.Proxies.notice.GetFsa(info) + "\n");
            }

            historyTxt.text = sb.ToString();
        }

        /// <summary>
        /// A pushed message is inserted at index 0 to keep newest-first order, then the short
        /// summary is redrawn.
        /// </summary>
        void UpdateMsg(DareMsgUpdate msg)
        {
            data.text.Insert(0, msg.text);
            RefreshMsg();
        }

        void OnTimer()
        {
            // Remaining time comes from elapsed Time.time, not from counting ticks, so a late tick
            // cannot drift the countdown. For example, if lefttime 90 arrives, then 2.7 s later
            // pass is 2 and left is 88.
            var pass = Mathf.FloorToInt(Time.time - lastTime);
            var left = data.lefttime - pass;

            if (left <= 0)
            {
                timer.Stop();
                cdTxt.text = String.Empty;
            }
            else
            {
                cdTxt.text = String.Format(C.c("距离下次挑战时间 {0}"), TimeFormatter.hhmmss(left));
            }
        }

        /// <summary>
        /// Row i shows ranklist[i + 1] because index 0 is the header leader. With 4 entries and 5
        /// rows, rows 0 to 2 show entries 1 to 3, and rows 3 and 4 are hidden.
        /// </summary>
        void RefreshList(List<DareEnter.RankInfo> ranklist)
        {
            for (int i = 0; i < rankItems.Count; i++)
            {
                var rank = i + 1;
                var item = rankItems[i];
                if (ranklist.Count > rank)
                {
                    item.ShowData(ranklist[rank]);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Status 1 shows the claim button and status 2 shows the claimed label; any other value
        /// hides both. The model calls this again after a successful claim.
        /// </summary>
        void ShowAwardStatus(int status)
        {
            awardStatusTxt.gameObject.SetActive(status == 2);
            awardBtn.SetActive(status == 1);
        }

        void ClickRank()
        {
            dare.DareRank.Show();
        }

        void ClickHistory()
        {
            DareHistory.Show(data.text, pm);
        }

        void ClickWatch()
        {
            // Reachable only while the watch button is shown, which EnterDone limits to replies
            // that have a peak.
            pm.FightWatch(data.peak.sid);
        }

        void ClickAward()
        {
            pm.DareAward();
        }
    }
}
