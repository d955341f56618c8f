/*
 * Runs the post-fight booty-picking panel and the model that talks to the server for it. OnLive
 * registers the model's ChooseUpdate listener and fills goods and treasure groups for both
 * fighters from pkEndData. It then shows the win marker and starts a 15 second countdown. Clicking
 * an opponent's icon sends GoodsChoose, and clicking one's own returnable icon sends GoodsUndo.
 * The server's ChooseUpdate events flow through chooseUpdate into UpdateChoose, which refreshes
 * all four groups. Closing calls ChooseEnd unless win is -1, in which case only a notice appears.
 * BootyIcon and FightEndWuziUI are the icon type and a separate supply bar used by the end panels.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using framwork.cc;
using managers;
using messages.up;
using framework.gui;
using framework.mvc;
using messages.down;
using framework.utils;
using framework.service;
using service.events;
using messages;
using fightend.ui;
using fightend.model;

namespace fightend
{
    public class FightRob : Panel
    {
        const int TIME = 15000;

        public static void Show()
        {
            InitPanel<FightRob>("fightrob", LayerDistance.Lv1);
        }

        PkEnd data;

        RobGoodsGroup fighter1Goods;
        RobGoodsGroup fighter2Goods;
        RobTreasureGroup fighter1Treasure;
        RobTreasureGroup fighter2Treasure;

        XTimer timer;
        Text timeTxt;



        FightRobModel pm = new FightRobModel();

        string loseStr;
        string winStr;

        Transform shengli;

        protected override void InitFace()
        {
            SetTitle(C.c("战斗结束"));
            // The callback is set before Init registers the listener, because ChooseUpdate invokes
            // it without a null check.
            this.pm.chooseUpdate = this.UpdateChoose;
            this.winStr = C.c("点击图标选取你的战利品({0})");
            this.loseStr = C.c("等待对方选择战利品({0})");

            var forTxt = Find("faceGroup");
            // Only fighter1's goods group gets the lessGroup transform; the trailing flag is true
            // for fighter1 and false for fighter2.
            fighter1Goods = new RobGoodsGroup(Find("goodses1"), Find("goodsesTxt1"), Find("lessGroup"), forTxt,ClickGoods, true);
            fighter2Goods = new RobGoodsGroup(Find("goodses2"), Find("goodsesTxt2"), null, forTxt,ClickGoods, false);
            fighter1Treasure = new RobTreasureGroup(Find("treasure1"), ClickGoods, true);
            fighter2Treasure = new RobTreasureGroup(Find("treasure2"), ClickGoods, false);


            this.timeTxt = this.GetChild<Text>("timeTxt");

            var left = Find("fighter1");
            left.Find("title").GetComponent<Text>().text = C.c("我方船舱");
            left.Find("t0").GetComponent<Text>().text = C.c("货物舱");
            left.Find("t1").GetComponent<Text>().text = C.c("宝物舱");

            var right = Find("fighter2");
            right.Find("title").GetComponent<Text>().text = C.c("对方船舱");
            right.Find("t0").GetComponent<Text>().text = C.c("货物舱");
            right.Find("t1").GetComponent<Text>().text = C.c("宝物舱");

            shengli = Find("shengli");

            this.GetChild<Text>("tipsTxt").text = C.c("宝物舱可左右滑动");
            new XButton(Find("btn"), C.c("结束"),ClickClose, Find("btnTxt"));

            var mono = this.gameObject.AddComponent<MonoFrameObject>();
            this.timer = new XTimer(mono, 1000, OnTimer, false);

            this.SetVisible(true, false);
        }

        protected override void OnLive()
        {
            // Init on every OnLive and Dispose on every OnDead keep one listener registered per
            // showing.
            this.pm.Init();

            this.data = Proxies.fight.pkEndData;

            // Besides the goods lists, the groups receive each fighter's masterList count and
            // treasureNum.
            this.fighter1Goods.InitGoods(data.fighter1.updateGoods, data.fighter1.masterList.Count);
            this.fighter2Goods.InitGoods(data.fighter2.updateGoods, data.fighter2.masterList.Count);
            this.fighter1Treasure.InitTreasure(data.fighter1.updateTreasure, data.fighter1.treasureNum);
            this.fighter2Treasure.InitTreasure(data.fighter2.updateTreasure, data.fighter2.treasureNum);

            // The win marker appears only when win is 1.
            shengli.gameObject.SetActive(data.win == 1);

            timer.Start();
            OnTimer();
        }

        protected override void OnDead()
        {
            timer.Stop();
            pm.Dispose();
        }


        private void ClickGoods(BootyIcon icon)
        {
            // Empty slots have no booty and ignore clicks.
            if (icon.booty == null)
            {
                return;
            }
            // Own icons send an undo only while canReturn is set; any opponent icon sends a choose
            // request, and the result arrives through ChooseUpdate.
            if (icon.isMy)
            {
                if (icon.canReturn)
                {
                    pm.GoodsUndo(icon.booty.id);
                }
            }
            else if (!icon.isMy)
            {
                pm.GoodsChoose(icon.booty.id);
            }
        }

        private void UpdateChoose(ChooseInfo fighter1, ChooseInfo fighter2)
        {
            this.fighter1Goods.UpdateGoods(fighter1.updateGoods);
            this.fighter2Goods.UpdateGoods(fighter2.updateGoods);

            this.fighter1Treasure.UpdateTreasure(fighter1.updateTreasure);
            this.fighter2Treasure.UpdateTreasure(fighter2.updateTreasure);
        }

        private void OnTimer()
        {
            // For example, at 15000 ms running, time is 0, so num is 0; the timer stops and
            // ClickClose runs.
            int time = TIME - timer.runningTime;
            int num = Mathf.RoundToInt(time / 1000f);
            if (num <= 0)
            {
                timer.Stop();
            }
            // The win string is used only when win is 1; draws and losses show the waiting string.
            this.timeTxt.text = string.Format(this.data.win == 1 ? this.winStr : this.loseStr, num);
            if (time <= 0)
            {
                ClickClose();
            }
        }

        protected override void ClickClose()
        {
            // A loss keeps the panel open with a notice; a win or a draw ends the choice through
            // ChooseEnd.
            if (this.data.win == -1)
            {
                Alert.ShowNotice(C.c("等待对方选择战利品"));
            }
            else
            {
                managers.Proxies.fight.ChooseEnd();
            }
        }

        /// <summary>
        /// Left empty so that clicks on the blocking layer do nothing.
        /// </summary>
        public override void ClickBlock()
        {

        }
    }
}

namespace fightend.model
{
    public class FightRobModel : Model
    {

        /// <summary>
        /// Receives both fighters' ChooseInfo; it must be set before Init, since it is called
        /// unguarded.
        /// </summary>
        public System.Action<messages.down.ChooseInfo, messages.down.ChooseInfo> chooseUpdate;

        public FightRobModel()
        {

        }

        public void Init()
        {
            conn.AddEventListener(CMD.ChooseUpdate, ChooseUpdate);
        }

        public void Dispose()
        {
            conn.RemoveEventListener(CMD.ChooseUpdate, ChooseUpdate);
        }

        private void ChooseUpdate(com.jallevia.events.Event e)
        {
            var recv = e as RecvEvent;
            // Events that fail Errors.CheckOk are dropped without calling the callback.
            if (Errors.CheckOk(recv, true))
            {
                var data = recv.param as ChooseUpdate;
                chooseUpdate(data.fighter1, data.fighter2);
            }
        }

        public void GoodsChoose(int id)
        {
            messages.up.GoodsChoose param = new messages.up.GoodsChoose();
            param.id = id;
            conn.Fetch(CMD.GoodsChoose, ResultGoodsChoose, param);
        }

        /// <summary>
        /// Undo shares ResultGoodsChoose, which only runs the error check; the visible state
        /// changes only when a ChooseUpdate event arrives.
        /// </summary>
        public void GoodsUndo(int id)
        {
            messages.up.GoodsUndo param = new messages.up.GoodsUndo();
            param.id = id;
            conn.Fetch(CMD.GoodsUndo, ResultGoodsChoose, param);

        }

        private void ResultGoodsChoose(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {

            }
        }
    }
}

namespace fightend.ui
{
    public class BootyIcon : Icon
    {
        public Booty booty;
        public bool canReturn;
        private Transform less;
        public bool isMy;
        public bool locked;
        public int sCount;

        public BootyIcon(Transform transform, bool isMy, int resWidth = 0, int resHeight = 0,
             Transform txtT = null, Transform lessT = null, Transform faceGroup = null, 
             Transform frontGroup = null)
            : base(transform, resWidth, resHeight, txtT, faceGroup:faceGroup,frontGroup:frontGroup)
        {
            this.isMy = isMy;
            // Uses an explicit marker transform when given, otherwise a child named "less".
            if (lessT == null)
            {
                this.less = Find("less");
            }
            else
            {
                this.less = lessT;
            }
            // Icons start non-returnable, which also hides the marker.
            this.SetCanReturn(false);
        }

        public int GetQuality()
        {
            // Requires data to be an UpdateItem; any other data type makes the cast yield null,
            // and the access then throws.
            var item = this.data as UpdateItem;
            return item.data.quality;
        }

        public override void ShowNone()
        {
            base.ShowNone();
            // Emptying a slot also clears its returnable state.
            SetCanReturn(false);
        }

        public void SetCanReturn(bool bl)
        {
            this.canReturn = bl;
            if (this.less != null)
            {
                this.less.gameObject.SetActive(bl);
            }
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (this.less != null)
            {
                // The marker is visible only while the icon is active and returnable.
                this.less.gameObject.SetActive(bl && canReturn);
            }
        }

    }

    public class FightEndWuziUI : UIItem
    {
        Text costTxt;
        Text numTxt;

        float totalW;
        RectTransform bar;
        public FightEndWuziUI(Transform transformV)
            : base(transformV)
        {
            this.numTxt = GetChild<Text>("t0");
            this.costTxt = GetChild<Text>("t1");
            this.bar = GetChild<RectTransform>("bar");
            // The full bar width is read once from the background at construction.
            this.totalW = GetChild<RectTransform>("barBg").sizeDelta.x;
        }

        public void Refresh()
        {
            // The bar is shown only when end data exists, the player is in the InCarib state, and
            // carib data is present.
            var bl = Proxies.fight.pkEndData != null && Proxies.player.InCarib() && Proxies.carib.data != null;
            this.SetActive(bl);
            if (bl)
            {
                // waste is the carib wuzi minus the wuzi reported in the end data.
                var waste = Proxies.carib.data.wuzi - Proxies.fight.pkEndData.wuzi;
                this.numTxt.text = Proxies.fight.pkEndData.wuzi + "/" + managers.data.VariableData.WuziMax();

                var costType1 = 0;
                var openBadge = Proxies.carib.data.openBadge;
                // Keeps the largest value among open badges of type 5; with none, costType1 stays
                // 0 and no saving suffix is added.
                foreach (var badgeId in openBadge)
                {
                    var badge = managers.data.YuanyangData.GetBadge(badgeId);
                    if (badge.type == 5 && badge.value > costType1)
                    {
                        costType1 = badge.value;
                    }
                }

                var info = string.Format(C.c("消耗物资:{0}"), waste);
                if (costType1 > 0)
                {
                    info += string.Format(C.c("(节省{0}%)"), costType1);
                }
                this.costTxt.text = info;


                // The 1.0f factor avoids integer division. With totalW 300 and max 100, wuzi 20
                // gives a width of 60, wuzi 5 gives 15, which is raised to 30, and wuzi 1 gives 3,
                // which hides the bar.
                var per = Proxies.fight.pkEndData.wuzi * 1.0f / managers.data.VariableData.WuziMax();
                var w = totalW * per;
                if (w <= 5)
                {
                    bar.gameObject.SetActive(false);
                    return;
                }
                if (w < 30)
                {
                    w = 30;
                }
                bar.gameObject.SetActive(true);
                bar.sizeDelta = new Vector2(w, this.bar.sizeDelta.y);
            }
        }

    }
}
