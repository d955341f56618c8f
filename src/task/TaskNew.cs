/*
 * Pops up newly received wanted tasks two at a time. Show gathers tasks flagged isNew and clears
 * the flag so each appears once, then spawns the view only if any exist. OnActive draws the first
 * pair, and each click on the view draws the next pair. The click after the last pair destroys the
 * view and invokes done. When nothing is new, done runs at once, so the caller gets the callback
 * in either case.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using utils;

namespace task
{
    public class TaskNew : MonoWapper, IPointerClickHandler
    {
        private List<TaskNewItem> itemList;
        private List<TaskInfo> taskList;
        private int idx;
        /// <summary>
        /// Timer bound to a MonoFrameObject on this view; it staggers the appearance of the two
        /// cards.
        /// </summary>
        private Delay delay;

        private Action done;

        public TaskNew()
        {
        }

        public static void Show(List<TaskInfo> rewardTask, Action done = null)
        {
            List<TaskInfo> list = new List<TaskInfo>(rewardTask.Count);
            for (int i = 0; i < rewardTask.Count; i++)
            {
                TaskInfo info = rewardTask[i];
                if (info.isNew)
                {
                    list.Add(info);
                    info.isNew = false;
                }
            }

            if (list.Count > 0)
            {
                GameObject go = MonoWapper.GetView("module/tasknew", framework.Core.uiCanvas.transform);
                TaskNew tn = go.AddComponent<TaskNew>();
                tn.taskList = list;
                tn.done = done;
            }
            else
            {
                if (done != null)
                    done.Invoke();
            }
        }

        protected override void InitStart()
        {
            itemList = new List<TaskNewItem>(2);
            TaskNewItem tni = new TaskNewItem(Find("task0"));
            itemList.Add(tni);
            tni = new TaskNewItem(Find("task1"));
            itemList.Add(tni);
            delay = new Delay(gameObject.AddComponent<MonoFrameObject>());
        }

        protected override void OnActive()
        {
            idx = 0;
            Trun();
            Proxies.sound.ShowSound("获得悬赏任务");
        }

        /// <summary>
        /// Advances by two per call. With three tasks, the first call shows tasks 0 and 1 and sets
        /// idx to 2. The next shows task 2 alone and sets idx to 4. The third destroys the view and
        /// calls done.
        /// </summary>
        private void Trun()
        {
            if (idx < taskList.Count)
            {
                ShowAni(ObjectUtils.GetRangeList(taskList, idx, 2));
                idx += 2;
            }
            else
            {
                Destroy(gameObject);

                if (done != null)
                    done.Invoke();
            }
        }

        private void ShowAni(List<TaskInfo> list)
        {
            TaskNewItem tni;
            for (int i = 0; i < itemList.Count; i++)
            {
                tni = itemList[i];
                // Both cards start hidden; only cards that get a task are filled, then activated
                // by Shine, the first after 0.1 and the second after 0.3.
                tni.transform.gameObject.SetActive(false);
                if (list.Count > i)
                {
                    tni.Show(list[i]);
                    delay.SetTimeOut(tni.Shine, i * 0.2f + 0.1f, false);
                }
            }

            // Only the first card moves: it is centred at x 0 when alone, and sits at -250 beside
            // the second card otherwise.
            tni = itemList[0];
            if (list.Count == 1)
            {
                tni.rect.anchoredPosition = new Vector2(0, tni.rect.anchoredPosition.y);
            }
            else
            {
                tni.rect.anchoredPosition = new Vector2(-250, tni.rect.anchoredPosition.y);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Trun();
        }
    }

    /// <summary>
    /// One card, filled from the wanted-task record for the task id; Shine makes it visible.
    /// </summary>
    class TaskNewItem
    {
        public Transform transform;

        private Image face;

        private Text introTxt;
        private Text bonusTxt;

        public RectTransform rect;

        public TaskNewItem(Transform transform)
        {
            this.transform = transform;
            rect = transform.GetComponent<RectTransform>();

            face = transform.Find("face").GetComponent<Image>();

            introTxt = transform.Find("introTxt").GetComponent<Text>();
            bonusTxt = transform.Find("bonusTxt").GetComponent<Text>();
        }

        public void Show(TaskInfo info)
        {
            protobufdata.Param.Task td = TaskData.GetWantedTask(info.id);

            TaskProxy proxy = Proxies.player.InCarib() ? Proxies.caribTask : Proxies.task;

            introTxt.text  = proxy.GetIntro(info, td, td.intro);

            face.sprite = Proxies.res.GetRes(td.resid);
            // Money is shown with a $ prefix when above zero; otherwise feiqian is shown with a G
            // prefix.
            if (td.money > 0)
            {
                bonusTxt.text = "$" + td.money;
            }
            else
            {
                bonusTxt.text = "G" + td.feiqian;
            }
        }

        public void  Shine()
        {
            transform.gameObject.SetActive(true);
        }
    }
}
