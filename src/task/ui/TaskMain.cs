/*
 * Shows the single current main task: its name, intro and reward icons, with a go button or a
 * claim button. If the proxy has no main task, it shows the shared empty text instead. Icons are
 * built one per child of iconGroup, each paired with the iconTxtG child of the same index.
 */
using System.Collections.Generic;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace task.ui
{
    public class TaskMain : UIItem
    {
        private PageUI page;

        private List<Icon> iconList;

        private Text nameTxt;
        private Text introTxt;

        private XButton btn0;
        private XButton btn1;

        private Text noneTxt;

        private protobufdata.Param.Task data;

        private TaskProxy taskProxy;

        private TaskAwardUI awardUI = new TaskAwardUI();

        public TaskMain(Transform v, PageUI pageUI, Text noneTxt) : base(v)
        {
            page = pageUI;
            this.noneTxt = noneTxt;

            Transform group = Find("iconGroup");
            Transform face = Find("faceGroup");
            Transform front = Find("frontGroup");
            Transform icontxt = Find("iconTxtG");

            int iCount = group.childCount;
            iconList = new List<Icon>(iCount);
            for (int i = 0; i < iCount; i++)
            {
                Icon icon = new Icon(group.GetChild(i), 100, 100, icontxt.GetChild(i), face, front);
                iconList.Add(icon);
            }

            nameTxt = GetChild<Text>("nameTxt");
            introTxt = GetChild<Text>("introTxt");

            btn0 = new XButton(Find("btn0"),
                                    C.c("立即前往"),
                                    ClickBtn0,
                                    Find("btn0Txt"));

            btn1 = new XButton(Find("btn1"),
                                    C.c("领取奖励"),
                                    ClickBtn1,
                                    Find("btn1Txt"));

            GetChild<Text>("t0").text = C.c("任务奖励");
        }

        private void ClickBtn0()
        {
            // Guide receives the main-task record loaded by ShowTask.
            taskProxy.Guide(data);
        }

        private void ClickBtn1()
        {
            // Submits the current main task; the call takes no task id.
            taskProxy.MainTaskSubmit();
        }

        /// <summary>
        /// Stores the proxy even when hiding, so button clicks use the proxy from the latest draw.
        /// With no main task, it shows the completed message and resets the page display to 1 of 1.
        /// </summary>
        public void Show(TaskProxy proxy, bool bl)
        {
            taskProxy = proxy;
            
            if (bl)
            {
                if (taskProxy.mainTask != null)
                {
                    gameObject.SetActive(true);

                    ShowTask();
                }
                else
                {
                    gameObject.SetActive(false);
                    noneTxt.gameObject.SetActive(true);
                    noneTxt.text = C.c("你已经完成所有任务");
                    page.UpdatePage(1, 1, 1);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        private void ShowTask()
        {
            TaskInfo info = taskProxy.mainTask;

            // Record looked up in the main-task table by the id from the proxy.
            data = TaskData.GetMainTask(info.id);

            nameTxt.text = data.name;
            introTxt.text = taskProxy.GetIntro(info, data, data.intro);
            awardUI.Show(data, iconList);

            // Status 1 shows only the go button, status 2 only the claim button, and any other
            // status neither.
            btn0.SetActive(info.status == 1);
            btn1.SetActive(info.status == 2);
        }
    }
}
