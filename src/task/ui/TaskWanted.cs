/*
 * Shows wanted tasks one per page, so the shared page count equals the number of wanted tasks.
 * Each page draws the task's picture, reward, intro, go and claim buttons, and a watch toggle. The
 * refresh button asks for confirmation, swaps the displayed task through the proxy, then redraws
 * through ChangeDone.
 */
using System;
using System.Collections.Generic;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using component;
using framework.gui;
using UnityEngine.UI;

namespace task.ui
{

    public class TaskWanted : UIItem
    {
        private PageUI page;
        private ToggleX toggleSelf;
        private Text noneTxt;
        private List<Icon> iconList;

        private XButton btn0;
        private XButton btn1;

        private Image face;
        private Text bonusTxt;
        private Text introTxt;
        private Text nameTxt;

        private protobufdata.Param.Task data;

        private Transform doneSp;

        private TaskInfo info;
        private TaskProxy taskProxy;
        /// <summary>
        /// Last page viewed; kept between draws and lowered when the list shrinks.
        /// </summary>
        private int pageNum = 1;


        private TaskAwardUI awardUI = new TaskAwardUI();

        public TaskWanted(Transform v, PageUI pageUI, Text noneTxt) : base(v)
        {
            page = pageUI;
            this.noneTxt = noneTxt;

            doneSp = Find("doneSp");

            GetChild<Text>("t1").text = C.c("任务奖励");

            int iCount = 3;
            iconList = new List<Icon>(iCount);
            Transform icon = Find("iconGroup");
            Transform faceGroup = Find("faceGroup");
            Transform front = Find("frontGroup");
            Transform iconTxt = Find("iconTxtGroup");
            for (int i = 0; i < iCount; i++)
            {
                Icon item = new Icon(icon.GetChild(i),
                                    100,
                                    100,
                                    iconTxt.GetChild(i),
                                    faceGroup,
                                    front);
                iconList.Add(item);
            }

            introTxt = GetChild<Text>("introTxt");
            bonusTxt = GetChild<Text>("bonusTxt");
            nameTxt = GetChild<Text>("nameTxt");

            face = GetChild<Image>("face");

            btn0 = new XButton(Find("btn0"),
                                    C.c("立即前往"),
                                    ClickBtn0,
                                    Find("btn0Txt"));

            btn1 = new XButton(Find("btn1"),
                                    C.c("领取奖励"),
                                    ClickBtn1,
                                    Find("btn1Txt"));

            toggleSelf = GetChild<ToggleX>("toggle");
            toggleSelf.SetAction(ToggleChanged);

            GetChild<Button>("refreshBtn").onClick.AddListener(ClickRefresh);
        }

        /// <summary>
        /// The changed flag comes from the player data when InCarib is false, and from the carib
        /// data when it is true. When the flag is set, refreshing costs the amount from
        /// VariableData.RewardTaskCost and is confirmed through MoneyAlert; otherwise a plain Alert
        /// confirms it.
        /// </summary>
        private void ClickRefresh()
        {
            bool changed = false;
            if (!Proxies.player.InCarib())
            {
                changed = Proxies.player.vo.isRewardChanged;
            }
            else
            {
                changed = Proxies.carib.data.isRewardChanged;
            }
            if (changed)
            {
                MoneyAlert.Show(C.c("每日只能更换一个悬赏任务, 是否使用金币强制刷新?"), OkRefresh1, null, C.c("刷新"), 
                    VariableData.RewardTaskCost(), 3, null, MonoWapper.LayerDistance.Lv10, true);
            }
            else
            {
                Alert.Show(C.c("放弃当前任务,获取一个新的悬赏任务, 确定吗？"), OkRefresh, null, null, null, null, MonoWapper.LayerDistance.Lv10);
            }
        }

        private void OkRefresh()
        {
            // Replaces the displayed task; the last argument is false here and true in OkRefresh1,
            // the paid path.
            taskProxy.RewardTaskChange(data.id, ChangeDone, false);
        }

        private void OkRefresh1()
        {
            taskProxy.RewardTaskChange(data.id, ChangeDone, true);
        }

        private void ChangeDone()
        {
            // Redraws this view after the proxy reports the change.
            Show(taskProxy, true);
        }

        private void ToggleChanged(Toggle tg, bool bl)
        {
            // Checked passes the displayed task to the proxy's wanted watcher; unchecked passes
            // null.
            taskProxy.ChangeWantedWatcher(bl ? info : null);
        }

        private void ClickBtn0()
        {
            taskProxy.Guide(data);
        }

        private void ClickBtn1()
        {
            taskProxy.RewardTaskSubmit(data.id);
        }

        public void Show(TaskProxy proxy, bool bl)
        {
            taskProxy = proxy;
            
            if (bl)
            {
                if (taskProxy.rewardTask.Count > 0)
                {
                    gameObject.SetActive(true);

                    // Clamps the remembered page to the task count, so page 3 with only 2 tasks
                    // left becomes page 2.
                    if(pageNum>taskProxy.rewardTask.Count)
                    {
                        pageNum = taskProxy.rewardTask.Count;
                    }
                  
                    page.UpdatePage(pageNum, taskProxy.rewardTask.Count, 1);
                    // The shared page control is pointed at this view's handlers each time it is
                    // drawn.
                    page.nextFunc = NextFunc;
                    page.prevFunc = PrevFunc;

                    ShowTask();
                }
                else
                {
                    gameObject.SetActive(false);
                    noneTxt.gameObject.SetActive(true);
                    noneTxt.text = C.c("你已经完成所有任务，明天再来看看吧！");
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
            pageNum = page.pagenum;
            // Page numbers start at 1, so page n shows rewardTask[n - 1].
            info = taskProxy.rewardTask[page.pagenum - 1];

            toggleSelf.Select(Proxies.save.wantedWatchId == info.id);

            // Done mark only for status 2; the claim button below uses the same test.
            doneSp.gameObject.SetActive(info.status == 2);

            data = TaskData.GetWantedTask(info.id);

            introTxt.text = taskProxy.GetIntro(info, data, data.intro);
            // The name text also comes from GetIntro, given the record's name field instead of its
            // intro.
            nameTxt.text  = taskProxy.GetIntro(info, data, data.name);
            awardUI.Show(data, iconList);

            face.sprite = Proxies.res.GetRes(data.resid);
            // Money with $ when above zero, otherwise feiqian with G.
            if (data.money > 0)
            {
                bonusTxt.text = "$" + data.money;
            }
            else
            {
                bonusTxt.text = "G" + data.feiqian;
            }

            // The go button depends only on whether the proxy can guide this task type, not on
            // status.
            btn0.SetActive(taskProxy.CanGuide(data.type));
            btn1.SetActive(info.status == 2);
        }

        /// <summary>
        /// Moves the page and refreshes the page display before drawing the task for the new page.
        /// </summary>
        private void PrevFunc()
        {
            page.pagenum--;
            page.UpdatePage(page.pagenum, page.pagecount, 1);
            ShowTask();
        }

        private void NextFunc()
        {
            page.pagenum++;
            page.UpdatePage(page.pagenum, page.pagecount, 1);
            ShowTask();
        }
    }
}
