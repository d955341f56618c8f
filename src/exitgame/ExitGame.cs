/*
 * Exit and reminder panel. ShowExit either uses the platform exit directly, asks a plain
 * confirmation, or opens this panel with its exit button, while Show opens the panel without that
 * button. In OnLive the panel stays hidden while a DareModel enter request runs. EnterDone then
 * fills award icons from the sign list and the rank award table, and only then makes the panel
 * visible. OnDead sends the matching leave. The four guide rows show remaining daily counts, and
 * their buttons hide when Proxies.player.InCarib() is true.
 */
using framework.gui;
using framwork.cc;
using uihandler;
using UnityEngine.UI;
using managers;
using System.Collections.Generic;
using System;
using service;
using UnityEngine;
using framework.utils;
using messages;
using framework.mvc;
using DG.Tweening;
using static protobufdata.Param;
using managers.utils;
using messages.down;
using dare.model;
using uihandler.vo;
using cc = framwork.cc;

namespace exitgame
{
    /// <summary>
    /// Pairs a guide row's go button with its text line.
    /// </summary>
    class ExitGameItem
    {
        internal XButton btn;
        internal Text txt;
    }

    public class ExitGame:Panel
    {
        List<Icon> iconList;
        ExitGameItem itemBusiness;
        ExitGameItem itemTask;
        ExitGameItem itemFuben;
        ExitGameItem itemHire;
        /// <summary>
        /// Set on the panel returned by InitPanel; OnLive reads it to show or hide the exit button.
        /// </summary>
        bool showExit;
        XButton exitBtn;
        DareModel pm;
        

        public ExitGame()
        {
        }

        public static void ShowExit()
        {
            // When the platform carries any of these signs, its own exit is used and neither a
            // dialog nor this panel is shown.
            if (Proxies.plat.HasSign("易接") || Proxies.plat.HasSign("oppo ") || Proxies.plat.HasSign("aligames "))
            {
                Proxies.plat.ExitGame();
                return;
            }
            
            // When not logged in, while the core is waiting, or for a newbie, the reward panel is
            // skipped. FetchDone is called, then a global confirmation whose OK action is
            // QuitGame.
            if (!Proxies.isLogin || framework.Core.IsWaiting() || Proxies.player.IsNewbie())
            
            {
                framework.Core.FetchDone();
                AlertGlobla.Show(C.c("确定退出游戏?"), QuitGame);
            }
            else
            {
                var panel = Panel.InitPanel<ExitGame>("exitGame",MonoWapper.LayerDistance.Lv11);
                panel.showExit = true;
            }
        }

        public static void Show()
        {
            var panel = Panel.InitPanel<ExitGame>("exitGame", MonoWapper.LayerDistance.Lv11);
            panel.showExit = false;
        }

        protected override void InitFace()
        {
            pm = new DareModel();
            // The callback must be in place before OnLive calls DareEnter, because EnterDone is
            // what makes the panel visible.
            pm.enterDone = EnterDone;
            
            new XButton(Find("btn4"), C.c("确定"),ClickClose,Find("btnTxt4"));
            exitBtn = new XButton(Find("btn5"), C.c("退出游戏"),QuitGame,Find("btnTxt5"));

            var group = Find("iconGroup");
            var textGroup = Find("iconTxtGroup");
            var frontGroup = Find("frontGroup");
            var faceGroup = Find("faceGroup");
            iconList = new List<Icon>();

            // One Icon is made per child of iconGroup, pairing child i with text child i of
            // iconTxtGroup, so the text group needs at least as many children in the same order.
            var n = group.childCount;
            for (var i = 0; i < n; i++)
            {
                var iconT = group.GetChild(i);
                var icon = new Icon(iconT,100, 100, textGroup.GetChild(i), faceGroup,frontGroup);
                iconList.Add(icon);
            }

            // Index i selects objects named btn{i}, btnTxt{i} and intro{i}: business uses btn0 and
            // intro0, and task uses btn3 and intro3. Index 4 is taken by the close button and the
            // fixed reward text.
            itemBusiness = GetItem(0, GuideBusiness);
            itemFuben = GetItem(1,GuideFuben);
            itemHire = GetItem(2, GuideHire);
            itemTask = GetItem(3, GuideTask);

            GetChild<Text>("intro4").text = cc.C.c("明日登录可领取以下奖励（七日签到+排名赛奖励）");
        }

        ExitGameItem GetItem(int i, Action func)
        {
            return new ExitGameItem()
                   {
                       btn = new XButton(Find("btn" + i), C.c("前往"), func, Find("btnTxt" + i)), txt = GetChild<Text>("intro" + i)
                   };
        }

        protected override void OnDead()
        {
            pm.DareLeave();
        }

        protected override void OnLive()
        {
            // The panel stays hidden until the DareEnter reply reaches EnterDone.
            SetVisible(false);
            pm.DareEnter();
            exitBtn.SetActive(showExit);

            itemBusiness.txt.text =
                string.Format(cc.C.c("今天还可以进行 {0} 次贸易(可获得银币)"), Style.SetColor(Proxies.player.vo.snum.ToString(), "#00FF00"));
            itemFuben.txt.text =
                string.Format(cc.C.c(" 今天还可以进入 {0} 次副本(可获得船材料、装备、技能书)"), Style.SetColor(Proxies.player.vo.fbnum.ToString(), "#00FF00"));
            itemHire.txt.text =
                string.Format(cc.C.c("今天还可以刷新 {0} 次船长(有机会获得橙色五星船长)"), Style.SetColor(Proxies.player.vo.pubnum.ToString(), "#00FF00"));


            // Counts daily tasks with status 1 for the task row; statuses 1, 2, 1 give 2.
            var surCnt = 0;
            foreach (var taskInfo in Proxies.task.dailyTask)
            {
                if (taskInfo.status == 1)
                {
                    surCnt++;
                }
            }

            itemTask.txt.text =
                string.Format(cc.C.c("今天还有 {0} 个日常任务未完成(可获得任务奖励)"), Style.SetColor(surCnt.ToString(), "#00FF00"));

            // All four guide buttons are hidden together when InCarib is true, while their texts
            // still show.
            var plat = Proxies.player.InCarib();
            itemBusiness.btn.SetActive(!plat);
            itemFuben.btn.SetActive(!plat);
            itemHire.btn.SetActive(!plat);
            itemTask.btn.SetActive(!plat);

        }

        void EnterDone(DareEnter dareData)
        {
            var vo = new AwardIconVo();
            vo.iconList = iconList;
            messages.down.IdNum signItem = null;
            // Picks the first sign entry with num 0, or the first entry if none has 0; an empty
            // signlist leaves signItem null and only the rank award is shown.
            for (var i = 0; i < Proxies.player.vo.signlist.Count; i++)
            {
                var sign = Proxies.player.vo.signlist[i];
                if (signItem == null)
                {
                    signItem = sign;
                }
                
                if (sign.num == 0)
                {
                    signItem = sign;
                    break;
                }
            }
            vo.items = new List<messages.down.UpdateItem>();
            if (signItem != null)
            {
                var signVo = managers.data.ActData.GetSign(signItem.id);
                vo.fbnum = signVo.fb_num;
                vo.feiqian = signVo.feiqian;
                vo.honor = signVo.honor;
                vo.money = signVo.money;
                vo.snum = signVo.sell_num;
                vo.shelly = signVo.shell;
                vo.items = ProtobufUtils.GetItems(signVo.item);
            }

            
            // The first dareAward entry whose level range and rank range both contain the player's
            // values wins, with bounds inclusive. For example, level 30 and rank 5 match level
            // [20,40] and rank [1,10]. With no match, only the sign award is shown.
            int rank = dareData.rank;
            int level = Proxies.player.vo.roleLevel;
            for (int i = 0, iMax = managers.data.CampFightData.dareAward.Count; i < iMax; i++)
            {
                var award = managers.data.CampFightData.dareAward[i];
                if (award.level[0] <= level && level <= award.level[1] &&
                    award.rank[0] <= rank && rank <= award.rank[1])
                {
                    var item = ProtobufUtils.GetItems(award.item);
                    vo.items.AddRange(item);
                    break;
                }
            }
            


            // Sign rewards and rank items share one vo; its items list is created empty above, so
            // AddRange works even without a sign entry.
            DisStyle.ShowAwardIcons(vo);
            SetVisible(true);
        }

        void GuideBusiness()
        {
            Proxies.menu.ShowBusiness();
        }

        void GuideFuben()
        {
            Proxies.menu.ShowFuben();
        }

        void GuideHire()
        {
            Proxies.menu.ShowHire();
        }

        void GuideTask()
        {
            Proxies.menu.ShowTask(1);
        }

        /// <summary>
        /// Also the OK action of ShowExit's confirmation and the action of the exit button.
        /// </summary>
        public static void QuitGame()
        {
            Proxies.plat.ExitGame();
        }
    }
}
