/*
 * Runs the main screen's task tracker and a timed welfare banner. MainTaskUI owns three
 * MainTaskItem rows for main, daily and wanted tasks, built from its first three children. It
 * redraws them from the current TaskProxy whenever task or watcher events fire. The TaskProxy
 * property picks the Carib task proxy or the normal one based on the player's scene. WelfareItem
 * is created on the first welfare update and shows a reward with a countdown until the activity
 * ends. Each MainTaskItem renders one task and, when clicked, either guides toward it or submits
 * it, depending on its state.
 */
using com.jallevia.events;
using framework;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.data;
using managers.events;
using messages.down;
using static protobufdata.Param;
using System;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    public class MainTaskUI
    {
        private MainTaskItem mainTaskItem;
        private MainTaskItem dayTaskItem;
        private MainTaskItem wantedTaskItem;
        private WelfareItem welfareItem;

        private Transform transform;
        private Transform arrow;

        public MainTaskUI(Transform transformV)
        {
            transform = transformV;
            // Only the main row gets ClickMainTask, which hides the pathfinding arrow.
            mainTaskItem = new MainTaskItem(transformV.GetChild(0), 1, ClickMainTask);
            dayTaskItem = new MainTaskItem(transformV.GetChild(1), 2);
            wantedTaskItem = new MainTaskItem(transformV.GetChild(2), 3);

            Show();
            DisStyle.LayoutNotch(transform.gameObject, true);
        }

        private void TaskUpdate(Event e)
        {
            Core.CallLater(Show);
        }

        private void Show()
        {
            TaskInfo i;

            // A row appears only when the player's save toggle for that task kind is on and the
            // proxy holds a task of that kind. Otherwise Close hides it.
            TaskProxy t = TaskProxy;
            if (Proxies.save.useMainWatch && t.mainTask != null)
            {
                i = t.mainTask;
                mainTaskItem.Show(TaskProxy, i, TaskData.GetMainTask(i.id));
            }
            else
            {
                mainTaskItem.Close();
            }
            if (Proxies.save.useDayWatch && t.watchDailyTask != null)
            {
                i = t.watchDailyTask;
                dayTaskItem.Show(TaskProxy, i, TaskData.GetDayTask(i.id));
            }
            else
            {
                dayTaskItem.Close();
            }
            if (Proxies.save.useWantedWatch && t.watchWantedTask != null)
            {
                i = t.watchWantedTask;
                wantedTaskItem.Show(TaskProxy, i, TaskData.GetWantedTask(i.id));
            }
            else
            {
                wantedTaskItem.Close();
            }
        }

        public void OnActive()
        {
            // TaskProxy is read when subscribing, so the listeners attach to whichever proxy
            // matches the current scene.
            TaskProxy.AddEventListener(TaskEvent.TASK_UPDATE, TaskUpdate);
            TaskProxy.AddEventListener(TaskEvent.TASK_WATCHER_CHANGED, TaskUpdate);
            Proxies.map.AddEventListener("开始寻点", GoPath);
            Proxies.act.AddEventListener("限时活动状态变换", WelfareUpdate);
            // Built here only if welfare data already exists. Otherwise the item is created the
            // first time the event fires.
            if (Proxies.act.welfareData != null)
            {
                WelfareUpdate(null);
            }
            Show();
        }

        private void WelfareUpdate(Event e = null)
        {
            if (welfareItem == null)
            {
                welfareItem = new WelfareItem(transform);
            }
            welfareItem.Update();
        }

        public void Disabled()
        {
            Proxies.map.RemoveEventListener("开始寻点", GoPath);
            // Listeners are removed from both proxies, because the scene, and with it the
            // TaskProxy choice, may have changed since OnActive.
            Proxies.caribTask.RemoveEventListener(TaskEvent.TASK_UPDATE, TaskUpdate);
            Proxies.task.RemoveEventListener(TaskEvent.TASK_UPDATE, TaskUpdate);
            Proxies.caribTask.RemoveEventListener(TaskEvent.TASK_WATCHER_CHANGED, TaskUpdate);
            Proxies.task.RemoveEventListener(TaskEvent.TASK_WATCHER_CHANGED, TaskUpdate);
            Proxies.act.RemoveEventListener("限时活动状态变换", WelfareUpdate);
        }

        private void GoPath(Event e)
        {
            // The arrow appears only for players at or below the level from PathfindAnim(). It is
            // loaded and instantiated under this panel once, then reused by reactivating it.
            if (Proxies.player.vo.roleLevel <= VariableData.PathfindAnim())
            {
                if (arrow == null)
                {
                    GameObject a = Proxies.res.Load<GameObject>("Prefabs/module/mainTaskArrow");
                    arrow = MonoBehaviour.Instantiate(a, transform).transform;
                    arrow.Find("txt").GetComponent<Text>().text = C.c("点击这里进行任务");
                }
                arrow.gameObject.SetActive(true);
            }
        }

        void ClickMainTask()
        {
            if (arrow != null)
            {
                arrow.gameObject.SetActive(false);
            }
        }

        public TaskProxy TaskProxy
        {
            get
            {
                // Scene id 3 selects the Carib task proxy. Every other scene uses the normal task
                // proxy.
                if (Proxies.player.vo.zone.sceneid == 3)
                {
                    return Proxies.caribTask;
                }
                return Proxies.task;
            }
        }
    }

    public class WelfareItem
    {
        Icon icon;

        Text txt;
        Text timeTxt;

        XTimer timer;

        GameObject gameObject;

        public WelfareItem(Transform parent)
        {
            // The banner view is created under the task panel. Its txt child is also passed to
            // Icon.
            Transform item = MonoWapper.GetView("module/fuliTJ", parent).transform;

            gameObject = item.gameObject;

            Transform icon1 = item.Find("icon");
            icon = new Icon(icon1, 70, 70, item.Find("txt"), icon1, icon1);
            txt = item.GetChild<Text>("txt");

            timeTxt = item.GetChild<Text>("timeTxt");

            timer = new XTimer(item.gameObject.AddComponent<MonoFrameObject>(), 1000, null, false);
            timer.OnTimer = OnTimer;
        }

        public void Update()
        {
            TimedWelfareUpdate i = Proxies.act.welfareData;
            // Any status other than STATE_END shows the banner and starts the countdown. The icon
            // and text use only the first entry of the reward list.
            if (i.status != (int)WelfareStatus.STATE_END)
            {
                timer.Start();
                OnTimer();
                messages.down.UpdateItem item = new messages.down.UpdateItem();
                item.itemsn = i.item[0].id;
                item.count = i.item[0].num;
                icon.ShowData(item);
                icon.face.rectTransform.localPosition = Vector3.zero;
                // Shows the count of lucky players in green, then on a new line the reward name
                // with its count, such as name×5.
                txt.text = string.Format(C.c("{0}位幸运在线玩家将获得{1}"), Style.SetColor(i.num.ToString(), "#00FF00"), "\r\n" + ProtobufUtils.GetName(item, true) + "×" + item.count);
                txt.alignment = TextAnchor.MiddleLeft;
                gameObject.SetActive(true);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        void OnTimer()
        {
            // Remaining milliseconds between Proxies.act.lefttime and XTimer.GetTimer(), rounded
            // to whole seconds. For example, 90400 ms shows as 90 seconds in mm:ss form.
            int lefttime = Mathf.RoundToInt((Proxies.act.lefttime - XTimer.GetTimer()) / 1000f);
            timeTxt.text = string.Format(C.c("{0}后"), TimeFormatter.mmss(lefttime));
        }
    }

    public class MainTaskItem : UIItem
    {
        Text introTxt;
        Text titleTxt;

        protobufdata.Param.Task data;
        TaskInfo info;

        /// <summary>
        /// 1 is main, 2 is daily and 3 is wanted. The value selects the title, the remaining-count
        /// suffix and the submit call.
        /// </summary>
        private int model;
        private Transform doneAni;

        private Action clickAct;

        TaskProxy taskProxy;

        public MainTaskItem(Transform transformV, int model, Action clickAct = null) : base(transformV)
        {
            this.clickAct = clickAct;
            titleTxt = GetChild<Text>("title");
            this.model = model;
            introTxt = GetChild<Text>("intro");
            doneAni = Find("doneAni");
            titleTxt.text = TaskType.GetModelStr(model);

            UseClick();
        }

        public void Show(TaskProxy proxy, TaskInfo info, protobufdata.Param.Task data)
        {
            this.taskProxy = proxy;
            this.data = data;
            this.info = info;
            
            string str = taskProxy.GetIntro(info, data, data.guide);
            // A finished task shows its intro in green and turns on the done animation.
            if (info.status == (int)MissionState.MISSION_STATE_DONE)
            {
                introTxt.text = Style.SetColor(str, "#00FF00");
            }
            else
            {
                introTxt.text = str;
            }
            doneAni.gameObject.SetActive(info.status == (int)MissionState.MISSION_STATE_DONE);

            // Daily and wanted rows append, in white, how many tasks of that model are left.
            if (model == 2 || model == 3)
            {
                string num = string.Format(C.c("(剩{0}个)"), (proxy).GetTaskNumByModel(model));
                titleTxt.text = TaskType.GetModelStr(model) + " " + Style.SetColor(num, "#ffffff");
            }
            gameObject.SetActive(true);
        }

        public void Close()
        {
            gameObject.SetActive(false);
            data = null;
        }

        protected override void OnClickHandler()
        {
            // An acceptable task starts guidance. A done task is submitted through the call that
            // matches the row's model. Any other status does nothing here. clickAct runs in every
            // case.
            if (info.status == (int)MissionState.MISSION_STATE_CAN_ACCEPT)
            {
                taskProxy.Guide(data);
            }
            else if (info.status == (int)MissionState.MISSION_STATE_DONE)
            {
                if (model == 1)
                {
                    taskProxy.MainTaskSubmit();
                }
                else if (model == 2)
                {
                    taskProxy.DailyTaskSubmit(info.id);
                }
                else if (model == 3)
                {
                    taskProxy.RewardTaskSubmit(info.id);
                }
            }
            if (clickAct != null)
            {
                clickAct();
            }
        }
    }
}
