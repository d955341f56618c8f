/*
 * Shows a countdown award on the main screen for the player's time task. MainTimeAward decides
 * whether the widget exists. It builds the widget only for an unfinished time task and listens for
 * TIMETASK_CHANGED. Once the task is gone or ended, it unsubscribes and tears the widget down.
 * MainTimeAwardUI draws the reward icon and amount and counts the remaining time down each second.
 * It then switches to a claimable state with a glow, where a click submits the task.
 */
using com.jallevia.events;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using managers.events;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    public class MainTimeAward
    {
        private Transform parent;
        private MainTimeAwardUI ui;

        public MainTimeAward(Transform parent)
        {
            this.parent = parent;

            TimeTaskInfo ti = Proxies.player.vo.timeTask;
            // With no task, or an ended one, nothing is built and no listener is registered, so
            // AwardChanged never runs with a null ui.
            if (ti == null || ti.status == (int)TimeTaskStatus.STATE_END)
            {
                return;
            }
            GameObject a = Proxies.res.Load<GameObject>("Prefabs/module/mainTimeAward");
            a = MonoBehaviour.Instantiate(a, parent);
            ui = new MainTimeAwardUI(a.transform);
            ui.Show(Proxies.player.vo.timeTask);

            Proxies.task.AddEventListener(TaskEvent.TIMETASK_CHANGED, AwardChanged);
        }

        private void AwardChanged(Event e)
        {
            TimeTaskInfo ti = Proxies.player.vo.timeTask;
            if (ti == null || ti.status == (int)TimeTaskStatus.STATE_END)
            {
                // The listener is removed at the same point the view is disposed, so a later
                // change event cannot reach the destroyed view.
                Proxies.task.RemoveEventListener(TaskEvent.TIMETASK_CHANGED, AwardChanged);
                ui.Dispose();
                ui = null;
            }
            else
            {
                ui.Show(Proxies.player.vo.timeTask);
            }
        }
    }

    class MainTimeAwardUI : UIItem
    {
        Text numTxt;
        Text timeTxt;
        Image face;
        XTimer timer;
        Transform guang;

        int lefttime;

        TimeTaskInfo timeTask;

        public MainTimeAwardUI(Transform transformV) : base(transformV)
        {
            numTxt = GetChild<Text>("numTxt");
            timeTxt = GetChild<Text>("timeTxt");
            face = GetChild<Image>("face");
            GetChild<Button>("face").onClick.AddListener(ClickHandler);
            guang = Find("guang");

            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), 1000, null, false);
            timer.OnTimer = OnTimer;
        }

        private void ClickHandler()
        {
            if (timeTask != null && timeTask.status == (int)TimeTaskStatus.STATE_REWARD)
            {
                Proxies.task.TimeTaskSubmit();
            }
        }

        public void Show(TimeTaskInfo timeTask)
        {
            this.timeTask = timeTask;
            TimeAward ta = TaskData.GetTimeAward(timeTask.id);
            string spriteID = "14";
            // The award's currency chooses the sprite suffix. Any currency not listed keeps the
            // default.
            switch (ta.currency)
            {
                case 1:
                    spriteID = "14";
                    break;
                case 3:
                    spriteID = "13";
                    break;
                case 2:
                    spriteID = "13";
                    break;
                case 5:
                    spriteID = "83";
                    break;
                case 7:
                    spriteID = "95";
                    break;
                default:
                    break;
            }
            face.sprite = Proxies.res.LoadSprite("UI/lang/主界面UI", "主界面UI_" + spriteID);
            numTxt.text = ta.value.ToString();

            if (timeTask.status == (int)TimeTaskStatus.STATE_DOING)
            {
                timer.Start();
                // Stores an absolute deadline in milliseconds on the XTimer clock. For example,
                // 125 seconds left at a clock of 10000 gives 135000.
                lefttime = timeTask.lefttime * 1000 + (int)XTimer.GetTimer();
                guang.gameObject.SetActive(false);
                OnTimer();
            }
            else
            {
                timer.Stop();
                lefttime = 0;
                timeTxt.text = Style.SetColor(C.c("可领取"), "#00FF00");
                guang.gameObject.SetActive(true);
            }
        }

        private void OnTimer()
        {
            long b = lefttime - XTimer.GetTimer();
            if (b <= 0)
            {
                // Once the deadline has passed, the status is set to STATE_REWARD locally, so
                // ClickHandler will accept a click and submit.
                timeTask.status = (int)TimeTaskStatus.STATE_REWARD;
                timer.Stop();
                lefttime = 0;
                timeTxt.text = Style.SetColor(C.c("可领取"), "#00FF00");
                guang.gameObject.SetActive(true);
            }
            else
            {
                // Rounds up, so 1500 ms remaining shows as 2 seconds, and the display reaches zero
                // only once the deadline has passed.
                int i = Mathf.CeilToInt(b / 1000f);
                timeTxt.text = GetTimeStr(i);
            }
        }

        string GetTimeStr(int second)
        {
            // Whole hours by integer division. Above 24 hours it shows days (90000 s is 25 hours,
            // shown as 1 day). Under one hour it shows mm:ss (3000 s shows 50:00). Otherwise it
            // shows hours, so exactly 24 hours shows as 24 hours.
            int a = second / 60 / 60;
            if (a > 24)
            {
                return string.Format(C.c("剩余{0}天"), Mathf.FloorToInt(a / 24));
            }
            else if (a < 1)
            {
                return string.Format(C.c("剩余{0}"), TimeFormatter.mmss(second));
            }
            else
            {
                return string.Format(C.c("剩余{0}小时"), Mathf.FloorToInt(a));
            }
        }

        public void Dispose()
        {
            // Stops the timer before destroying the object that carries its MonoFrameObject
            // component.
            timer.Stop();
            timer = null;
            MonoBehaviour.Destroy(gameObject);
        }
    }
}
