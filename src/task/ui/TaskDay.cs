/*
 * Lists daily tasks or achievements three per page in one view. ShowDay or ShowAchievement sets
 * the mode and list, then calls ShowList. ShowList sizes the shared PageUI and binds its prev and
 * next callbacks to this view. ShowTask slices the current page and fills or closes each
 * TaskDayItem row. Each mode remembers its own page, so switching between the daily and
 * achievement tabs returns to the last page viewed.
 */
using framwork.cc;
using System;
using System.Collections.Generic;
using framework.utils;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using uihandler.vo;
using utils;
using UnityEngine;
using UnityEngine.UI;
using component;

namespace task.ui
{
    public class TaskDay : UIItem
    {
        private Text noneTxt;
        private PageUI page;

        private List<TaskDayItem> itemList;
        private List<TaskInfo> taskList;

        private bool isDay;

        private TaskProxy taskProxy;

        /// <summary>
        /// Last page viewed in daily mode and in achievement mode; both start at 1 and are written
        /// by ShowTask.
        /// </summary>
        private int dayPageNum = 1;
        private int pageNum = 1;

        public TaskDay(Transform v, PageUI pageUI, Text noneTxt) : base(v)
        {
            page = pageUI;
            this.noneTxt = noneTxt;

            Transform icon = Find("iconGroup");
            Transform face = Find("faceGroup");
            Transform front = Find("frontGroup");
            Transform iconTxt = Find("iconTxtGroup");

            // Three rows. The icon and icon-text groups hold three children per row, so row i
            // takes children 3i to 3i+2; for example, row 1 uses 3, 4 and 5. The face and front
            // groups are shared by all rows.
            int iCount = 3;
            itemList = new List<TaskDayItem>(iCount);
            for (int i = 0; i < iCount; i++)
            {
                int i0 = i * 3;
                int i1 = i * 3 + 1;
                int i2 = i * 3 + 2;
                TaskDayItem item = new TaskDayItem(Find("btn" + i),
                                                    Find("btnOk" + i),
                                                    Find("btnTxt" + i),
                                                    icon.GetChild(i0),
                                                    icon.GetChild(i1),
                                                    icon.GetChild(i2),
                                                    iconTxt.GetChild(i0),
                                                    iconTxt.GetChild(i1),
                                                    iconTxt.GetChild(i2),
                                                    face,
                                                    front,
                                                    Find("doneSp" + i),
                                                    GetChild<ToggleX>("s" + i),
                                                    Find("intro" + i));
                itemList.Add(item);
            }
        }

        /// <summary>
        /// Only hides; showing happens through ShowDay or ShowAchievement.
        /// </summary>
        public void Show(bool bl)
        {
            if (!bl)
                gameObject.SetActive(false);
        }

        public void ShowAchievement(TaskProxy proxy)
        {
            taskProxy = proxy;
            isDay = false;
            taskList = taskProxy.achievement;

            ShowList();
        }

        public void ShowDay(TaskProxy proxy)
        {
            taskProxy = proxy;
            isDay = true;
            taskList = taskProxy.dailyTask;

            ShowList();
        }

        private void ShowList()
        {
            // Empty list: the mode's message goes in the shared text, the view is hidden and the
            // page display is reset to 1 of 1.
            if (taskList.Count == 0)
            {
                noneTxt.text = isDay ? C.c("你已经完成所有任务，明天再来看看吧！") : C.c("你已经完成所有成就");
                noneTxt.gameObject.SetActive(true);
                gameObject.SetActive(false);
                page.UpdatePage(1, 1, 1);
            }
            else
            {
                gameObject.SetActive(true);

                int num = isDay ? dayPageNum : pageNum;

                // The page count rounds up, so 7 tasks over 3 rows gives 3 pages. The remembered
                // page is lowered to that count when the list has shrunk, such as after the last
                // task on the last page is submitted.
                int numMax = Mathf.CeilToInt(taskList.Count * 1f / itemList.Count);
                if (num > numMax)
                    num = numMax;
                page.UpdatePage(num, numMax, 1);
                // Rebound on every draw because the page control is shared with the other task
                // views.
                page.prevFunc = PrevFunc;
                page.nextFunc = NextFunc;

                ShowTask();
            }
        }

        private void ShowTask()
        {
            // Saves the current page into the active mode's field before drawing.
            if (isDay)
            {
                dayPageNum = page.pagenum;
            }
            else
            {
                pageNum = page.pagenum;
            }
            // First index of the page. Page 3 of 7 tasks starts at 6 and holds one task, so rows 1
            // and 2 are closed.
            int begin = (page.pagenum - 1) * itemList.Count;
            List<TaskInfo> list = ObjectUtils.GetRangeList(taskList, begin,
                                                            itemList.Count);
            for (int i = 0; i < itemList.Count; i++)
            {
                TaskDayItem tdi = itemList[i];
                if (list.Count > i)
                {
                    TaskInfo val = list[i];
                    tdi.Show(taskProxy, val, isDay);
                }
                else
                {
                    tdi.Close();
                }
            }
        }

        /// <summary>
        /// Steps the page, redraws the rows, then refreshes the page display with the unchanged
        /// page count.
        /// </summary>
        private void PrevFunc()
        {
            page.pagenum--;
            ShowTask();
            page.UpdatePage(page.pagenum, page.pagecount, 1);
        }

        private void NextFunc()
        {
            page.pagenum++;
            ShowTask();
            page.UpdatePage(page.pagenum, page.pagecount, 1);
        }
    }

    /// <summary>
    /// One row of the list; the owner calls Show with a task, or Close when the page has no task
    /// for this row.
    /// </summary>
    public class TaskDayItem
    {
        private List<Icon> iconList;

        private Transform btn0;
        private Transform btn1;
        private Text btnTxt;
        private Text nameTxt;

        private protobufdata.Param.Task data;
        private bool isDay;

        private Transform doneSp;

        private ToggleX toggle;

        private TaskInfo info;
        private TaskProxy taskProxy;

        private TaskAwardUI awardUI = new TaskAwardUI();

        public TaskDayItem(Transform btn0, Transform btn1, Transform btnTxt, Transform icon0, Transform icon1, Transform icon2, Transform icon0Txt, Transform icon1Txt, Transform icon2Txt, Transform faceGroup, Transform frontGroup, Transform doneSp, ToggleX toggle,Transform introT)
        {
            this.btn0 = btn0;
            this.btn1 = btn1;
            this.toggle = toggle;
            this.doneSp = doneSp;
            
            this.btnTxt = btnTxt.GetComponent<Text>();
            nameTxt = introT.GetComponent<Text>();
            
            iconList = new List<Icon>(2);
            Icon icon = new Icon(icon0, 100, 100, icon0Txt, faceGroup, frontGroup);
            iconList.Add(icon);
            icon = new Icon(icon1, 100, 100, icon1Txt, faceGroup, frontGroup);
            iconList.Add(icon);
            icon = new Icon(icon2, 100, 100, icon2Txt, faceGroup, frontGroup);
            iconList.Add(icon);

            btn0.GetComponent<Button>().onClick.AddListener(ClickGuide);
            btn1.GetComponent<Button>().onClick.AddListener(ClickSubmit);

            toggle.SetAction(OnToggle);
        }

        /// <summary>
        /// Checked passes this row's task to the proxy's daily watcher; unchecked passes null.
        /// </summary>
        private void OnToggle(Toggle tg,bool bl)
        {
            taskProxy.ChangeDayWatcher(bl ? info : null);
        }

        private void ClickSubmit()
        {
            // The row submits through the daily or the achievement call, depending on the mode it
            // was last drawn in.
            if (isDay)
            {
                taskProxy.DailyTaskSubmit(data.id);
            }
            else
            {
                taskProxy.AchievementSubmit(data.id);
            }
        }

        private void ClickGuide()
        {
            taskProxy.Guide(data);
        }

        public void Show(TaskProxy proxy, TaskInfo info,bool isDay)
        {
            // Turns every part on first; the lines below then hide what the task's status does not
            // use.
            SetActive(true);

            taskProxy = proxy;
            this.isDay = isDay;
            this.info = info;
            // Daily and achievement records come from different tables. Only daily rows show the
            // watch toggle, which is checked when the saved watch id is this task.
            if (isDay)
            {
                data = TaskData.GetDayTask(info.id);
                toggle.Select(Proxies.save.dayWatchId == info.id);
            }
            else
            {
                data = TaskData.GetAchievement(info.id);
            }
            toggle.gameObject.SetActive(isDay);

            // Status 1 shows the go button if the proxy can guide this task type. Status 2 shows
            // the done mark, the claim button and the claim label. Status 3 shows the done mark
            // and hides the label.
            doneSp.gameObject.SetActive(info.status == 2 || info.status == 3);
            btn0.gameObject.SetActive(info.status == 1 && taskProxy.CanGuide(data.type));
            btn1.gameObject.SetActive(info.status == 2);
            btnTxt.text = info.status == 2 ? C.c("领取奖励") : C.c("前往");


            if (info.status == 1)
            {                
                // With status 1 the label follows the go button; with status 2 it stays on from
                // SetActive(true).
                btnTxt.gameObject.SetActive(btn0.gameObject.activeSelf);
            }
            else if (info.status == 3)
            {
                btnTxt.gameObject.SetActive(false);
            }

            nameTxt.text = taskProxy.GetIntro(info, data, data.intro);
            awardUI.Show(data, iconList);
        }

        public void Close()
        {
            SetActive(false);
        }

        private void SetActive(bool bl)
        {
            for (int i = 0; i < iconList.Count; i++)
            {
                Icon icon = iconList[i];
                icon.SetActive(bl);
            }

            btn0.gameObject.SetActive(bl);
            btn1.gameObject.SetActive(bl);
            btnTxt.gameObject.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);

            toggle.gameObject.SetActive(bl);
            doneSp.gameObject.SetActive(bl);

        }
    }


}
