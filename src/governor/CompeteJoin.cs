/*
 * Lets the player bid for a position. Show opens the panel and stores pos, the current competitor
 * and the model. OnLive works out the minimum cost and the starting bid, and the page buttons step
 * the bid by stepMoney. ClickOk and ClickExit forward to CompeteModel. The bid lives only in
 * numTxt's text and is parsed back on every step.
 */
using framework.gui;
using static framework.gui.MonoWapper;
using framework.utils;
using framwork.cc;
using governor.model;
using managers;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace governor
{
    public class CompeteJoin : Panel
    {
        const int stepMoney = 10000;
        Competitor info;
        MoneyLabel money;
        Text roleTxt;
        XButton exitBtn;
        Text numTxt;
        int pos;
        int limitCost;

        CompeteModel pm;

        /// <summary>
        /// The fields are set after InitPanel returns; OnLive reads all three, so it must run after
        /// this assignment.
        /// </summary>
        public static void Show(int pos, Competitor info, CompeteModel pm)
        {
            CompeteJoin panel = InitPanel<CompeteJoin>("carib/competeJoin", LayerDistance.Lv2);
            panel.info = info;
            panel.pm = pm;
            panel.pos = pos;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("参战"));
            GetChild<Text>("t0").text = framwork.cc.C.c("当前参战者");
            GetChild<Text>("t1").text = framwork.cc.C.c("参战费");
            GetChild<Text>("t2").text = framwork.cc.C.c("我的出价");

            GetChild<Text>("ruleTxt").text = C.c(" ·如果你的出价被超过，系统会通过邮件退还报名费") + "\r\n" + C.c("·竞争城主所有战斗均不消耗物资");

            roleTxt = GetChild<Text>("roleTxt");
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));

            new XButton(Find("okBtn"), C.c("确定"), ClickOk, Find("okBtnTxt"));
            exitBtn = new XButton(Find("exitBtn"), C.c("退出参战"), ClickExit, Find("exitBtnTxt"));

            GetChild<Button>("page/nextBtn").onClick.AddListener(ClickAdd);
            GetChild<Button>("page/prevBtn").onClick.AddListener(ClickReduce);

            numTxt = GetChild<Text>("pageTxt");
        }

        protected override void OnLive()
        {
            // Cost floor for this position, looked up in YuanyangData.
            limitCost = managers.data.YuanyangData.GetCompeteCost(pos);

            if (info != null)
            {
                roleTxt.text = info.rolename;
                money.ShowMoney(info.price);
                money.SetActive(true);

                // The opening bid is one step above the current price: price 50000 shows 60000.
                // With no competitor it starts one step above limitCost.
                numTxt.text = (info.price + stepMoney).ToString();
            }
            else
            {
                roleTxt.text = C.c("无");
                money.SetActive(false);
                money.txt.gameObject.SetActive(true);
                money.txt.text = C.c("无");

                numTxt.text = (limitCost + stepMoney).ToString();
            }

            // The exit button shows only when the model reports that the player has already
            // joined.
            exitBtn.SetActive(pm.data.isJoined);

            SetVisible(true, false);
        }

        void ClickReduce()
        {
            int num = int.Parse(numTxt.text);
            num -= stepMoney;
            // A bid must stay strictly above both the competitor's price and the cost floor. With
            // limitCost 20000, reducing 30000 gives 20000, which is rejected, so the lowest bid
            // reachable is 30000.
            if (info != null && num <= info.price)
            {
                Alert.ShowNotice(C.c("出价必须高于当前报名者"));
                return;
            }
            if (num <= limitCost)
            {
                Alert.ShowNotice(C.c("已达到最低出价"));
                return;
            }
            numTxt.text = num.ToString();
        }
        void ClickAdd()
        {
            // No upper limit applies when raising.
            int num = int.Parse(numTxt.text);
            num += stepMoney;
            numTxt.text = num.ToString();
        }
        void ClickOk()
        {
            // Sends the displayed number as the bid; only this panel writes numTxt, always with an
            // integer, so the parse holds.
            int num = int.Parse(numTxt.text);
            pm.CompeteJoin(pos, num);
        }

        void ClickExit()
        {
            pm.CompeteExit();
        }
    }
}
