/*
 * Runs the main in-game HUD. One MonoWapper owns the top, left, bottom, info, task and camp-profit
 * panels, and shows or hides the whole object in response to scene, fight, factory, Carib and
 * player events. The constructor subscribes to those proxy events, Awake builds the panels from
 * named children, and OnActive and Disabled switch the panels and the task and dialog listeners on
 * and off. Entering Carib swaps the normal panels for three Carib panels, and leaving reverses
 * this; isCarib tells every other method which set is current. The first activation also schedules
 * a one-time chain of login popups.
 */
using framework.gui;
using framework.service;
using mainui.ui;
using System.Collections.Generic;
using UnityEngine;
using utils;
using Event = com.jallevia.events.Event;
using static protobufdata.Param;

namespace mainui {
    public class MainUI : MonoWapper {

        /// <summary>
        /// Assigned in the constructor, so it always refers to the most recently constructed
        /// MainUI.
        /// </summary>
        public static MainUI instance;

        MainTopUI top;
        MainLeftUI left;
        public MainBottomUI bottom;
        MainInfoUI info;
        MainTaskUI task;
        private MainCampProfitUI campProfit;

        /// <summary>
        /// Listeners are registered here, before Awake runs, and the handlers use panels that Awake
        /// creates, so they assume Awake has already run by the time any of these events arrive.
        /// </summary>
        public MainUI() {
            instance = this;
            managers.Proxies.scene.AddEventListener("sceneChanged", SceneChanged);
            managers.Proxies.fight.AddEventListener(managers.events.FightEvent.FIGHT_SHOW, FightShow);
            managers.Proxies.fight.AddEventListener(managers.events.FightEvent.FIGHT_CLOSE, FightClose);
            
            managers.Proxies.scene.AddEventListener("FACTORY_SHOW", FactoryShow);
            managers.Proxies.scene.AddEventListener("FACTORY_CLOSE", FactoryClose);

            managers.Proxies.carib.AddEventListener(managers.CaribProxy.READY_ENTER_EVENT, EnterCarib);
            managers.Proxies.carib.AddEventListener(managers.CaribProxy.READY_EXIT_EVENT, LeaveCarib);
            
            managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.CLEAR_DATA, ClearData);

        }
        /// <summary>
        /// Each panel wraps a named child of this transform, except the notice panel, which is
        /// looked up on the parent; tip and noticeUI are kept only as locals.
        /// </summary>
        void Awake() {
            top = new MainTopUI(Find("top"));
            bottom = new MainBottomUI(Find("bottom"));
            info = new MainInfoUI(Find("info"));
            task = new MainTaskUI(Find("task"));
            left = new MainLeftUI(Find("left"));
            var tip = new MainTips(transform);
            var noticeUI = new MainNoticeUI(transform.parent.Find("notice"));
            campProfit = new MainCampProfitUI(Find("campProfit"));
        }
        /// <summary>
        /// Calls LeaveCarib with no event, so a re-awakened HUD always returns in normal mode with
        /// any Carib panels disposed.
        /// </summary>
        public void ReAwake() {
            gameObject.SetActive(true);
            LeaveCarib();
        }
        /// <summary>
        /// Only the top and bottom panels have their data cleared; the other panels keep theirs
        /// while the object is hidden.
        /// </summary>
        void ClearData(Event e) {
            this.gameObject.SetActive(false);
            top.ClearData();
            bottom.ClearData();
        }

        /// <summary>
        /// caribBottom only exists between EnterCarib and LeaveCarib, which is exactly when isCarib
        /// is true.
        /// </summary>
        public UnityEngine.Vector3 GetDepotPos() {
            if (isCarib) {
                
                return caribBottom.GetDepotPos();
            } else {
                return bottom.GetDepotPos();
            }
        }


        void SceneChanged(Event e) {
            // The HUD is visible only in the "City" and "Map" scenes; any other scene name hides
            // it.
            if (managers.Proxies.scene.currScene == "City" || managers.Proxies.scene.currScene == "Map") {
                gameObject.SetActive(true);
            } else {
                gameObject.SetActive(false);
            }
        }
        //战斗结束
        void FightClose(Event e) {
            // Closing a fight re-applies the scene rule instead of always showing the HUD, so a
            // fight that ends outside City or Map leaves it hidden.
            gameObject.SetActive(managers.Proxies.scene.currScene == "City" || managers.Proxies.scene.currScene == "Map");
        }
        //战斗开始
        void FightShow(Event e) {
            gameObject.SetActive(false);
        }
        //工坊结束
        void FactoryClose(Event e) {
            gameObject.SetActive(managers.Proxies.scene.currScene == "City" || managers.Proxies.scene.currScene == "Map");
        }
        //工坊开始
        void FactoryShow(Event e) {
            gameObject.SetActive(false);
        }
        /// <summary>
        /// Static, so FirstLogin is scheduled once per process rather than once per MainUI
        /// instance.
        /// </summary>
        static bool firstLogin;


        /// <summary>
        /// True between EnterCarib and LeaveCarib; it selects the panel set and the task proxy used
        /// by OnActive, Disabled, GetDepotPos and NewWanted1.
        /// </summary>
        bool isCarib;

        // 加勒比进入
        mainui.ui.CaribTopUI caribTop;
        mainui.ui.CaribBottomUI caribBottom;
        mainui.ui.CaribWuziUI caribWuzi;

        /// <summary>
        /// Hides and disables the four normal panels, switches info with EnterYY, and then creates
        /// new Carib panels on this transform.
        /// </summary>
        private void EnterCarib(Event e) {
            isCarib = true;

            top.SetActive(false);
            bottom.SetActive(false);
            campProfit.SetActive(false);
            left.SetActive(false);

            top.Disabled();
            bottom.Disabled();
            campProfit.Disabled();
            left.Disabled();

            info.EnterYY();

            caribTop = new CaribTopUI(transform);
            caribBottom = new CaribBottomUI(transform);
            caribWuzi = new CaribWuziUI(transform);
        }

        /// <summary>
        /// The optional event parameter lets ReAwake call this directly. The flag is cleared first,
        /// then the normal panels are restored, and each Carib panel is disposed only if it exists,
        /// so the call also works when Carib was never entered.
        /// </summary>
        private void LeaveCarib(Event e = null) {
            isCarib = false;

            info.EnterMain();

            top.SetActive(true);
            bottom.SetActive(true);
            campProfit.SetActive(true);
            left.SetActive(true);

            top.OnActive();
            bottom.OnActive();
            campProfit.OnActive();
            left.OnActive();

            if (caribTop != null) {
                caribTop.Dispose();
                caribTop = null;
            }
            if (caribBottom != null) {
                caribBottom.Dispose();
                caribBottom = null;
            }
            if (caribWuzi != null) {
                caribWuzi.Dispose();
                caribWuzi = null;
            }
        }

        /// <summary>
        /// In Carib mode only info, task and two Carib panels are activated, and new-wanted events
        /// come from caribTask. Otherwise the task and dialog listeners are added, all four panels
        /// are activated, and the top and bottom buttons are refreshed against the saved list of
        /// used dialogs.
        /// </summary>
        protected override void OnActive() {
            info.OnActive();
            task.OnActive();
            if (isCarib) {
                caribWuzi.OnActive();
                caribBottom.OnActive();
                managers.Proxies.caribTask.AddEventListener(managers.events.TaskEvent.TASK_NEW_WANTED, NewWanted1);
            } else {
                managers.Proxies.task.AddEventListener(managers.events.TaskEvent.TASK_NEW_WANTED, NewWanted1);
                managers.Proxies.dialog.AddEventListener("显示台词", DiaLogUpdate);

                top.OnActive();
                left.OnActive();
                bottom.OnActive();
                campProfit.OnActive();

                if (!firstLogin) {
                    firstLogin = true;
                    // The 0.2 s delay defers FirstLogin until after this activation has finished.
                    framework.Core.delay.SetTimeOut(FirstLogin, 0.2f);
                }
            
                List<int> usedDialogList = managers.Proxies.save.GetUsedDialog();
            
                top.RefreshBtns(usedDialogList);
                bottom.RefreshBtns(usedDialogList);
            }
        }

        /// <summary>
        /// NewWanted1 is removed from both task proxies whatever the mode, so it is always detached
        /// from whichever proxy OnActive subscribed it to; the rest of the teardown mirrors
        /// OnActive according to isCarib.
        /// </summary>
        protected override void Disabled() {
            info.Disabled();
            
            managers.Proxies.task.RemoveEventListener(managers.events.TaskEvent.TASK_NEW_WANTED, NewWanted1);
            managers.Proxies.caribTask.RemoveEventListener(managers.events.TaskEvent.TASK_NEW_WANTED, NewWanted1);
            task.Disabled();
            if (isCarib) {
                caribWuzi.Disabled();
                caribBottom.Disabled();

            } else {
                managers.Proxies.dialog.RemoveEventListener("显示台词", DiaLogUpdate);
                left.Disabled();
                top.Disabled();
                bottom.Disabled();
                campProfit.Disabled();
            }
        }

        /// <summary>
        /// Passes only the current dialog's id, while OnActive passes the whole used-dialog list.
        /// </summary>
        void DiaLogUpdate(Event e) {
            top.RefreshBtns(managers.Proxies.dialog.currDialog.id);
            bottom.RefreshBtns(managers.Proxies.dialog.currDialog.id);
        }
        void FirstLogin() {
            // Non-newbies get the reward-task popup chain; newbies go straight to Booty.
            if (!managers.Proxies.player.IsNewbie()) {
                NewWanted();
            } else {
                Booty();
            }
        }
        private void NewWanted1(Event e) {
            if (isCarib) {
                global::task.TaskNew.Show(managers.Proxies.caribTask.rewardTask);
            } else {
                global::task.TaskNew.Show(managers.Proxies.task.rewardTask);
            }
        }
        /// <summary>
        /// NewWantedDone runs after the reward-task popup. The fuli popup is queued at 0.1 s when
        /// fuliPurchaseCard is false, and the first-recharge popup at 0.2 s when firstRecharge is
        /// 0; the different delays fix the order in which they open.
        /// </summary>
        void NewWanted() {
            global::task.TaskNew.Show(managers.Proxies.task.rewardTask, NewWantedDone);
            if (!managers.Proxies.player.vo.fuliPurchaseCard) {
                framework.Core.delay.SetTimeOut(ShowFuli, 0.1f);
            }
            if (managers.Proxies.player.vo.firstRecharge == 0) {
                framework.Core.delay.SetTimeOut(ShowFirstRecharge, 0.2f);
            }
            
        }
        void ShowFirstRecharge() {
            mall.FirstRecharge.Show(LayerDistance.Lv10);
        }
        void ShowFuli() {
            fuli.Fuli.Show(LayerDistance.Lv3);
        }
        void NewWantedDone() {
            // The system notice appears only when Booty reports an empty rawTreasure.
            if (!Booty()) {
                managers.Proxies.menu.ShowSysNotice(LayerDistance.Lv2);
            }
        }
        /// <summary>
        /// The popup needs both isFubenLeave false and a non-empty rawTreasure, but the return
        /// value depends only on rawTreasure. For example, 2 raw items with isFubenLeave true shows
        /// no popup yet returns true.
        /// </summary>
        bool Booty() {
            if (!managers.Proxies.player.isFubenLeave && managers.Proxies.player.vo.rawTreasure.Count > 0) {
                fuben.FubenBooty.Show(managers.Proxies.player.vo.treasure, managers.Proxies.player.vo.rawTreasure);
            }
            return managers.Proxies.player.vo.rawTreasure.Count > 0;
        }
    }
}
