/*
 * Builds the task window with four tabs (index 0 main, 1 daily, 2 wanted, 3 achievements) and
 * sends tab changes to three sub-views. The sub-views share one PageUI and one empty-list text.
 * SelectTab hides the shared text first; each sub-view then either hides itself or draws its list,
 * and may show the text again. While live, the panel listens for TASK_UPDATE and on each event
 * redraws the current tab and the tab alert marker. Every read of the TaskProxy property picks the
 * task proxy by the player's current scene.
 */
using UnityEngine;
using UnityEngine.UI;
using framework.gui;
using managers;
using task;
using uihandler;
using task.ui;
using framework.utils;
using framwork.cc;
using managers.events;
using component;

namespace task
{
    public class Task : Panel
    {
        private TabGroup tab;

        // 主线任务
        private TaskMain mainUI;

        // 日常任务及成就
        private TaskDay dayUI;
        private TaskWanted wantedUI;

        /// <summary>
        /// Page control shared by all three sub-views; whichever view draws a list rebinds its prev
        /// and next callbacks.
        /// </summary>
        private PageUI page;

        /// <summary>
        /// Shared empty-list text; SelectTab hides it, and a sub-view with nothing to show turns it
        /// back on.
        /// </summary>
        private Text noneTxt;

        private Transform alertPoint;

        private ToggleX toggle;
        private Text toggleTxt;
        /// <summary>
        /// Format string with one slot, filled with toggleStr1, 2 or 3 to match the selected tab.
        /// </summary>
        private string toggleBase;
        private string toggleStr1;
        private string toggleStr2;
        private string toggleStr3;

        private ShareBtn sharebtn;

        private int initTab;

        public Task()
        {
        }

        /// <summary>
        /// Opens the panel and stores the starting tab index, which OnLive passes to tab.Select.
        /// </summary>
        public static void Show(int initTab)
        {
            Task panel = Panel.InitPanel<Task>("task", MonoWapper.LayerDistance.Lv1);
            panel.initTab = initTab;
        }

        protected override void InitFace()
        {
            this.SetTitle(C.c("任务"));

            toggleBase = C.c("在主界面显示{0}引导");
            toggleStr1 = C.c("主线任务");
            toggleStr2 = C.c("日常任务");
            toggleStr3 = C.c("悬赏任务");

            toggle = Find("toggle").GetComponent<ToggleX>();
            toggle.SetAction(OnToggleChanged);
            toggleTxt = GetChild<Text>("toggle/Label");

            page = new PageUI(Find("page"),
                        null,
                        null,
                        null,
                        Find("pageTxt"));

            alertPoint = Find("alertPoint");
            noneTxt = GetChild<Text>("noneTxt");

            mainUI = new TaskMain(Find("main"),
                                    page,
                                    noneTxt);
            dayUI = new TaskDay(Find("day"),
                                page,
                                noneTxt);
            wantedUI = new TaskWanted(Find("wanted"),
                                        page,
                                        noneTxt);

            sharebtn = new ShareBtn(Find("sharebtn"));
            sharebtn.SetData(4, 0);

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"), null);
            string[] arr = new string[] { C.c("主线"), C.c("日常"), C.c("悬赏"), C.c("成就") };
            tab.SetData(arr, 0, 0);
        }

        /// <summary>
        /// Passes the new toggle state as 1 or 0 in the position for the selected tab (main, daily,
        /// wanted) and -1 in the other two; tab 3 has no case because the toggle is hidden there.
        /// </summary>
        private void OnToggleChanged(ToggleX tg,bool bl)
        {
            switch (tab.selectIdx)
            {
                case (0):
                    TaskProxy.ChagedWatcher(bl ? 1 : 0, -1, -1);
                    break;
                case (1):
                    TaskProxy.ChagedWatcher(-1, bl ? 1 : 0, -1);
                    break;
                case (2):
                    TaskProxy.ChagedWatcher(-1, -1, bl ? 1 : 0);
                    break;
            }
        }

        private void SelectTab(int idx)
        {
            // Hidden first, so it stays visible only if a sub-view finds its list empty.
            noneTxt.gameObject.SetActive(false);
            page.SetActive(idx != 0);

            mainUI.Show(TaskProxy, idx == 0);
            // Show with true has no effect on dayUI; ShowDay or ShowAchievement below makes it
            // visible.
            dayUI.Show(idx == 1 || idx == 3);

            toggle.gameObject.SetActive(idx != 3);

            // The share button appears only on the daily tab, and only when no daily tasks are
            // left.
            sharebtn.SetActive((idx == 1 && TaskProxy.dailyTask.Count == 0));

            if (idx == 0)
            {
                toggle.Select(Proxies.save.useMainWatch);
                toggleTxt.text = string.Format(toggleBase, toggleStr1);
            }
            else if (idx == 1)
            {
                toggle.Select(Proxies.save.useDayWatch);
                dayUI.ShowDay(TaskProxy);
                toggleTxt.text = string.Format(toggleBase, toggleStr2);
            }
            else if (idx == 2)
            {
                toggle.Select(Proxies.save.useWantedWatch);
                toggleTxt.text = string.Format(toggleBase, toggleStr3);
            }
            else if (idx == 3)
            {
                dayUI.ShowAchievement(TaskProxy);
            }

            wantedUI.Show(TaskProxy, idx == 2);
        }

        /// <summary>
        /// Selects the starting tab with the second argument true, then registers for TASK_UPDATE
        /// (OnDead removes this) and places the alert marker.
        /// </summary>
        protected override void OnLive()
        {
            tab.Select(initTab, true);

            TaskProxy.AddEventListener(TaskEvent.TASK_UPDATE, UpdateTask);
            UpdateAlertPoint();
            SetVisible(true, false);
        }

        /// <summary>
        /// Puts one marker beside the first tab with a task in status 2, checking main, then daily,
        /// wanted and achievements. For example, a done daily task plus a done achievement marks
        /// only tab 1. If none is found, the marker is hidden.
        /// </summary>
        private void UpdateAlertPoint()
        {
            TabBtn tabBtn = null;

            if (TaskProxy.mainTask != null &&
                TaskProxy.mainTask.status == 2)
            {
                tabBtn = tab.btns[0];
            }
            else if (TaskProxy.GetDoneTask(TaskProxy.dailyTask) != null)
            {
                tabBtn = tab.btns[1];
            }
            else if (TaskProxy.GetDoneTask(TaskProxy.rewardTask) != null)
            {
                tabBtn = tab.btns[2];
            }
            else if (TaskProxy.GetDoneTask(TaskProxy.achievement) != null)
            {
                tabBtn = tab.btns[3];
            }

            if (tabBtn != null)
            {
                alertPoint.gameObject.SetActive(true);
                // Offset 0.93 right and 0.465 up from the tab button's world position.
                alertPoint.position = new Vector3(tabBtn.transform.position.x + 0.93f,
                                                    tabBtn.transform.position.y + 0.465f,
                                                    tabBtn.transform.position.z);
            }
            else
            {
                alertPoint.gameObject.SetActive(false);
            }

        }

        protected override void OnDead()
        {
            TaskProxy.RemoveEventListener(TaskEvent.TASK_UPDATE, UpdateTask);
        }

        /// <summary>
        /// Reselects the current tab with the second argument true so it is drawn from the updated
        /// lists, then refreshes the marker.
        /// </summary>
        private void UpdateTask(com.jallevia.events.Event e)
        {
            tab.Select(tab.selectIdx, true);
            UpdateAlertPoint();
        }

        public TaskProxy TaskProxy
        {
            get
            {
                // Scene id 3 selects the caribTask proxy; any other scene uses the task proxy. The
                // choice is made on every access and not cached.
                if (Proxies.player.vo.zone.sceneid == 3)
                {
                    return Proxies.caribTask;
                }
                return Proxies.task;
            }
        }
    }
}
