/*
 * Shows the instance result screen, comparing boss and perfect-clear counts before and after the
 * run. Show stores the server values and OnLive switches between a victory layout (no bosses left,
 * a single OK button) and a defeat layout with shortcuts to the factory and equipment
 * strengthening. When the panel dies, FubenEndDialog picks a follow-up dialog event, which
 * FubenBootyModel also calls directly for new players without showing this panel.
 */
using framwork.cc;
using framework.gui;
using managers;
using System.Linq;
using UnityEngine.UI;
using messages.down;
using utils;
using managers.data;
using static protobufdata.Param;
using UnityEngine;
using uihandler;

namespace fuben
{
    public class FubenEnd : Panel
    {
        private int passNum;
        private int leftBoss;
        /// <summary>
        /// Pass count before this run. With passNum it feeds both the before/after boss counts and
        /// the before/after labels.
        /// </summary>
        private int oldPassNum;

        private XButton okBtn;
        private XButton btn1;
        private XButton btn0;

        private Text introTxt;

        private Text perfectTxt1;
        private Text perfectTxt0;
        private Text bossTxt1;
        private Text bossTxt0;

        private Transform loseAni;

        private Transform perfectAni;

        private int fubenid;

        /// <summary>
        /// Stores the values that OnLive reads, so it must run before the panel goes live.
        /// </summary>
        public static void Show(int fubenid, int leftBoss, int oldPassNum, int passNum)
        {
            var p = Panel.InitPanel<FubenEnd>("fubenEnd", MonoWapper.LayerDistance.Lv1) as FubenEnd;
            p.leftBoss = leftBoss;
            p.oldPassNum = oldPassNum;
            p.passNum = passNum;
            p.fubenid = fubenid;
        }

        protected override void InitFace()
        {
            bossTxt0 = GetChild<Text>("bossTxt0");
            bossTxt1 = GetChild<Text>("bossTxt1");
            perfectTxt0 = GetChild<Text>("perfectTxt0");
            perfectTxt1 = GetChild<Text>("perfectTxt1");
            introTxt = GetChild<Text>("introTxt");
            btn0 = new XButton(Find("btn0"), C.c("制造舰船"), ClickBtn0, Find("btn0Txt"));
            btn1 = new XButton(Find("btn1"), C.c("强化装备"), ClickBtn1, Find("btn1Txt"));
            okBtn = new XButton(Find("okBtn"), C.c("确定"), ClickClose, Find("okBtnTxt"));

            perfectAni = Find("perfectAni");
            loseAni = Find("loseAni");
            introTxt.text = C.c("你战胜了副本内所有敌人!");
        }

        protected override void OnLive()
        {
            var fuben = FubenData.GetFuben(fubenid);
            var oldBossNum = FubenData.GetFubenBossNum(fuben, oldPassNum);
            var bossNum = FubenData.GetFubenBossNum(fuben, passNum);
            // No bosses left means a full clear, so the victory animation and intro text are
            // shown. Otherwise the defeat animation and the two shortcut buttons are shown.
            if (leftBoss == 0)
            {
                btn0.SetActive(false);
                btn1.SetActive(false);
                okBtn.SetActive(true);
                loseAni.gameObject.SetActive(false);
                introTxt.gameObject.SetActive(true);
                perfectAni.gameObject.SetActive(true);
            }
            else
            {
                btn0.SetActive(true);
                btn1.SetActive(true);
                okBtn.SetActive(false);
                loseAni.gameObject.SetActive(true);
                introTxt.gameObject.SetActive(false);
                perfectAni.gameObject.SetActive(false);
            }
            bossTxt0.text = oldBossNum.ToString();
            bossTxt1.text = bossNum.ToString();
            perfectTxt0.text = oldPassNum.ToString();
            perfectTxt1.text = passNum.ToString();
            SetVisible(true);
        }

        private void ClickBtn0()
        {
            Proxies.menu.ShowFactory();
        }

        private void ClickBtn1()
        {
            Proxies.menu.ShowStrengthen();
        }

        protected override void OnDead()
        {
            FubenEndDialog(leftBoss);

        }

        /// <summary>
        /// First tries dialog event 11 for the current main task. If that doesn't fire, or there is
        /// no main task, it tries event 6 after a full clear or 7 otherwise for each captain in
        /// random order. It stops at the first captain that triggers.
        /// </summary>
        public static void FubenEndDialog(int leftBoss)
        {
            bool task = Proxies.task.mainTask != null && Proxies.dialog.TouchEvent(11, new int[] { Proxies.task.mainTask.id });

            if (!task)
            {
                var id = leftBoss == 0 ? 6 : 7;
                // The captain list is cloned before shuffling so the shared list in the captain
                // proxy keeps its order.
                var clist = ObjectUtils.Clone(Proxies.captain.captainlist);
                ObjectUtils.Shuffle(clist);
                foreach (var captain in clist)
                {
                    if (Proxies.dialog.TouchEvent(id, new int[] { captain.id }))
                    {
                        break;
                    }
                }
            }
        }
    }
}
