/*
 * Drives the main bottom bar around an existing transform. The bar holds twelve button items in a
 * horizontal and a vertical strip, a toggle that slides both strips out of view, and notification
 * dots on the task, activity and camp-fight buttons. The expanded state is kept in the static
 * LAST_EXPAND, so it survives rebuilding the bar. OnActive subscribes the dot and level handlers
 * to the player, activity and task proxies and runs each handler once; Disabled removes the same
 * seven listeners. RefreshBtns, ClearData and LevelChanged forward calls to every button item.
 */
using System.Collections.Generic;
using com.jallevia.events;
using DG.Tweening;
using framwork.cc;
using framework.gui;
using mainui.ui.btns;
using managers;
using managers.data;
using managers.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class MainBottomUI : UIItem
    {
        Transform expandBtn;

        RectTransform btnHContent, btnVContent;
        bool isExpand;
        /// <summary>
        /// Shared across instances; a false value makes the constructor snap the strips to their
        /// collapsed places.
        /// </summary>
        public static bool LAST_EXPAND = true;
        public List<MainBtnItem> list;
        public Transform depotTransform;
        Transform campfightPoint;
        Transform actPoint;
        Transform taskPoint;

        /// <summary>
        /// No view is loaded here; the given transform is used as the root.
        /// </summary>
        public MainBottomUI(Transform v) : base(v)
        {
            var h = Find("btnsH/content");
            var vT = Find("btnsV/content");

            depotTransform = h.Find("depotBtn");
            list = new List<MainBtnItem>
                {
                    new MainBtnItem(h.Find("businessBtn"), 11),
                    new MainBtnItem(depotTransform, 12),
                    new MainBtnItem(h.Find("hireBtn"), 8),
                    new MainBtnItem(h.Find("shipBtn"), 6),
                    new MainBtnItem(h.Find("heroBtn"), 7),
                    new MainBtnItem(h.Find("strengthBtn"), 10),
                    new MainBtnItem(h.Find("fubenBtn"), 9),
                    new MainBtnItem(h.Find("treeBtn"), 5),
                    new MainBtnItem(vT.Find("taskBtn"), 1),
                    new MainBtnItem(vT.Find("actBtn"), 18),
                    new MainBtnItem(vT.Find("campFightBtn"), 17),
                    new MainBtnItem(vT.Find("comboBtn"), 20),
                };
            // Each dot is a child named point under its vertical-strip button, toggled by the
            // handlers below.
            campfightPoint = vT.Find("campFightBtn/point");
            actPoint = vT.Find("actBtn/point");
            taskPoint = vT.Find("taskBtn/point");

            btnHContent = h.GetComponent<RectTransform>();
            btnVContent = vT.GetComponent<RectTransform>();
            expandBtn = Find("expandBtn");
            expandBtn.GetComponent<Button>().onClick.AddListener(ClickExpand);
            isExpand = LAST_EXPAND;
            if (!isExpand)
            {
                ShowStatus();
            }
            DisStyle.LayoutNotch(this.gameObject, false);
        }
        public void OnActive()
        {

            // ActUpdate is bound to four events, two on the player proxy and two on the activity
            // proxy, because its result reads both proxies.
            Proxies.player.AddEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.AddEventListener(managers.events.PlayerEvent.DARE_AWARD_CHANGE, CampfightUpdate);
            Proxies.player.AddEventListener(managers.events.PlayerEvent.UPDATE_SIGNAWARD, ActUpdate);
            Proxies.player.AddEventListener(managers.events.PlayerEvent.HINT_UPDATE, ActUpdate);
            Proxies.act.AddEventListener("活动状态变换", ActUpdate);
            Proxies.act.AddEventListener("限时活动状态变换", ActUpdate);
            Proxies.task.AddEventListener(TaskEvent.TASK_UPDATE, TaskUpdate);

            // Each handler runs once with null so the dots and the expand button match current
            // data before any event arrives.
            TaskUpdate(null);
            LevelChanged(null);
            CampfightUpdate(null);
            ActUpdate(null);
        }
        /// <summary>
        /// Removes exactly the listeners added in OnActive, with the same handlers, so none of them
        /// keep running while the bar is inactive.
        /// </summary>
        public void Disabled()
        {
            Proxies.task.RemoveEventListener(TaskEvent.TASK_UPDATE, TaskUpdate);
            Proxies.player.RemoveEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.RemoveEventListener(managers.events.PlayerEvent.DARE_AWARD_CHANGE, CampfightUpdate);
            Proxies.player.RemoveEventListener(managers.events.PlayerEvent.UPDATE_SIGNAWARD, ActUpdate);
            Proxies.player.RemoveEventListener(managers.events.PlayerEvent.HINT_UPDATE, ActUpdate);
            Proxies.act.RemoveEventListener("活动状态变换", ActUpdate);
            Proxies.act.RemoveEventListener("限时活动状态变换", ActUpdate);
        }
        void CampfightUpdate(com.jallevia.events.Event e = null)
        {
            campfightPoint.gameObject.SetActive(Proxies.player.vo.dareAwardStatus == 1);
        }
        void ActUpdate(com.jallevia.events.Event e = null)
        {
            // The activity dot shows if any of HasLimitAward, HasOpenAct or HasSignAward returns
            // true.
            var limitAward = Proxies.player.HasLimitAward();
            actPoint.gameObject.SetActive(limitAward || Proxies.act.HasOpenAct() || Proxies.player.HasSignAward());
        }
        void TaskUpdate(com.jallevia.events.Event e = null)
        {
            // This uses the same rule as the Carib bar, read from Proxies.task: main task status
            // 2, or a done task in any of the three lists.
            var dotShow =
            (Proxies.task.mainTask != null && Proxies.task.mainTask.status == 2)
            || Proxies.task.GetDoneTask(Proxies.task.dailyTask) != null
            || Proxies.task.GetDoneTask(Proxies.task.rewardTask) != null
            || Proxies.task.GetDoneTask(Proxies.task.achievement) != null
            ;
            taskPoint.gameObject.SetActive(dotShow);
        }
        /// <summary>
        /// Calls Reset on every button item in list order.
        /// </summary>
        public void ClearData()
        {
            foreach (var i in list)
            {
                i.Reset();
            }
        }
        public Vector3 GetDepotPos()
        {
            if (isExpand)
                return depotTransform.position;
            return expandBtn.position;
        }

        /// <summary>
        /// Both overloads forward to each item's Show, one with a single dialog id and one with a
        /// list, and each item handles the value itself.
        /// </summary>
        internal void RefreshBtns(int usedDialog)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                item.Show(usedDialog);
            }
        }
        internal void RefreshBtns(List<int> usedDialogList)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                item.Show(usedDialogList);
            }
        }
        void ClickExpand()
        {
            isExpand = !isExpand;
            LAST_EXPAND = isExpand;
            ShowAni();
        }
        void ShowAni()
        {
            Vector3 lRot = new Vector3(0, 0, isExpand ? -45 : -180);
            expandBtn.Find("face").DORotate(lRot,0.5f);

            // Parents are activated before the slide-in; on collapse they stay active until the
            // horizontal tween completes and AniDone hides them.
            if (isExpand)
            {
                btnHContent.parent.gameObject.SetActive(isExpand);
                btnVContent.parent.gameObject.SetActive(isExpand);
            }
            // For example, a horizontal content 600 wide ends at x = 600 when collapsing and at x
            // = 0 when expanding; a vertical content 300 high ends at y = -300 or 0.
            var endPos = new Vector2(isExpand ? 0 : btnHContent.sizeDelta.x, btnHContent.anchoredPosition.y);
            var tweener = btnHContent.DOAnchorPos(endPos, 0.5f);
            endPos = new Vector2(btnVContent.anchoredPosition.x, isExpand ? 0 : - btnVContent.sizeDelta.y);
            btnVContent.DOAnchorPos(endPos, 0.5f);

            tweener.OnComplete(AniDone);
        }
        void AniDone()
        {
            // Checks the state at completion, so an expand clicked during a collapse tween keeps
            // the strips visible.
            if (!isExpand)
            {
                btnHContent.parent.gameObject.SetActive(isExpand);
                btnVContent.parent.gameObject.SetActive(isExpand);
            }
        }
        void ShowStatus()
        {
            Vector3 lRot = new Vector3(0, 0, isExpand ? -45 : -180);
            expandBtn.Find("face").transform.rotation = Quaternion.Euler(lRot);

            // This instant counterpart of ShowAni is called only from the constructor, for a
            // collapsed start.
            var endPos = new Vector2(isExpand ? 0 : rect.sizeDelta.x, btnHContent.anchoredPosition.y);
            btnHContent.anchoredPosition = endPos;
            btnHContent.parent.gameObject.SetActive(isExpand);

            endPos = new Vector2(btnVContent.anchoredPosition.x, isExpand ? 0 : -btnVContent.sizeDelta.y);
            btnVContent.anchoredPosition = endPos;
            btnVContent.parent.gameObject.SetActive(isExpand);
        }
        void LevelChanged(com.jallevia.events.Event e)
        {
            // The expand button appears only once roleLevel reaches VariableData.NewbieLevel;
            // below that the toggle is hidden whatever the strip state.
            expandBtn.gameObject.SetActive((Proxies.player.vo.roleLevel >= VariableData.NewbieLevel()));

            foreach (var i in list)
            {
                // RefreshLv runs on every item on each level change and once in OnActive.
                i.RefreshLv();
            }
        }
    }
}
