/*
 * Builds the Carib bottom bar from a loaded view. The bar has a horizontal and a vertical strip of
 * buttons that slide out of view together behind a rotating expand button, plus a dot on the task
 * button and an army alert. The expanded state lives in the static LAST_EXPAND, so a newly built
 * bar starts in whatever state the last toggle left, snapping to it without animation. OnActive
 * subscribes to task updates and refreshes the dot at once, and Disabled undoes both, so the two
 * calls belong in pairs.
 */
using System.Collections.Generic;
using com.jallevia.events;
using DG.Tweening;
using framwork.cc;
using framework.gui;
using mainui.ui.btns;
using managers;
using managers.data;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class CaribBottomUI : UIItem
    {
        public List<MainBtnItem> list;
        Transform expandBtn;
        bool isExpand;
        /// <summary>
        /// Shared by every instance and kept across rebuilds; it starts true, so only a collapsed
        /// state needs ShowStatus during construction.
        /// </summary>
        public static bool LAST_EXPAND = true;

        RectTransform btnHContent, btnVContent;
        public Transform depotTransform;
        Transform taskPoint;
        CaribArmyAlert armyAlert;

        public CaribBottomUI(Transform parent) : base(MonoWapper.GetView("module/carib/caribBottom", parent).transform)
        {
            var h = Find("btnsH/content");
            var v = Find("btnsV/content");

            depotTransform = h.Find("depotBtn");
            list = new List<MainBtnItem>
            {
                new MainBtnItem(h.Find("armyBtn"), 27),
                new MainBtnItem(depotTransform, 12),
                new MainBtnItem(h.Find("comboBtn"), 20),
                new MainBtnItem(v.Find("queueBtn"), 29),
                new MainBtnItem(h.Find("upcapacityBtn"), 33),
                new MainBtnItem(h.Find("tiantiBtn"), 34),
                new MainBtnItem(h.Find("titleBtn"), 35),
                new MainBtnItem(v.Find("taskBtn"), 37),
                new MainBtnItem(v.Find("fishBtn"), 28),
                new MainBtnItem(h.Find("fightBtn"), 40),
            };
            taskPoint = v.Find("taskBtn/point");

            btnHContent = h.GetComponent<RectTransform>();
            btnVContent = v.GetComponent<RectTransform>();
            expandBtn = Find("expandBtn");
            expandBtn.GetComponent<Button>().onClick.AddListener(ClickExpand);
            isExpand = LAST_EXPAND;
            // A false stored state is applied instantly here, moving and hiding the strips with no
            // tween.
            if (!isExpand)
            {
                ShowStatus();
            }

            foreach (var i in list)
            {
                i.SetActive(true);
            }

            armyAlert = new CaribArmyAlert(transform.Find("armyAlert"));
            DisStyle.LayoutNotch(this.transform.gameObject, false);
        }
        public void OnActive()
        {
            Proxies.caribTask.AddEventListener(managers.events.TaskEvent.TASK_UPDATE, TaskUpdated);
            // Called once directly so the dot matches current task data without waiting for the
            // first event.
            TaskUpdated(null);
            armyAlert.OnActive();
        }
        public void Disabled()
        {
            armyAlert.Disabled();
            Proxies.caribTask.RemoveEventListener(managers.events.TaskEvent.TASK_UPDATE, TaskUpdated);
        }
        void TaskUpdated(com.jallevia.events.Event e = null)
        {
            // The dot shows if the main task has status 2, or if GetDoneTask finds a done task in
            // any of the daily, reward or achievement lists.
            var dotShow =
            (Proxies.caribTask.mainTask != null && Proxies.caribTask.mainTask.status == 2)
            || Proxies.caribTask.GetDoneTask(Proxies.caribTask.dailyTask) != null
            || Proxies.caribTask.GetDoneTask(Proxies.caribTask.rewardTask) != null
            || Proxies.caribTask.GetDoneTask(Proxies.caribTask.achievement) != null
            ;
            taskPoint.gameObject.SetActive(dotShow);
        }
        void ClickExpand()
        {
            // The new state goes into the static as well, so the next bar built starts the same
            // way.
            isExpand = !isExpand;
            LAST_EXPAND = isExpand;
            ShowAni();
        }
        void ShowAni()
        {
            Vector3 lRot = new Vector3(0, 0, isExpand ? -45 : -180);
            expandBtn.Find("face").DORotate(lRot, 0.5f);

            // When expanding, the strip parents must be active before the slide-in starts or the
            // tween would move hidden content; when collapsing, hiding waits for AniDone.
            if (isExpand)
            {
                btnHContent.parent.gameObject.SetActive(isExpand);
                btnVContent.parent.gameObject.SetActive(isExpand);
            }
            // Collapsed targets push each strip out by its own size: a horizontal content 600 wide
            // goes to x = 600, and a vertical one 300 high goes to y = -300; expanded targets are
            // 0.
            var endPos = new Vector2(isExpand ? 0 : btnHContent.sizeDelta.x, btnHContent.anchoredPosition.y);
            var tweener = btnHContent.DOAnchorPos(endPos, 0.5f);
            endPos = new Vector2(btnVContent.anchoredPosition.x, isExpand ? 0 : -btnVContent.sizeDelta.y);
            btnVContent.DOAnchorPos(endPos, 0.5f);

            // Only the horizontal tween's completion is hooked; both tweens last 0.5 seconds.
            tweener.OnComplete(AniDone);
        }
        void AniDone()
        {
            // Reads the state at completion time, not at start, so a collapse undone by a quick
            // second click does not hide the strips.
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

            var endPos = new Vector2(isExpand ? 0 : rect.sizeDelta.x, btnHContent.anchoredPosition.y);
            btnHContent.anchoredPosition = endPos;
            btnHContent.parent.gameObject.SetActive(isExpand);

            endPos = new Vector2(btnVContent.anchoredPosition.x, isExpand ? 0 : -btnVContent.sizeDelta.y);
            btnVContent.anchoredPosition = endPos;
            btnVContent.parent.gameObject.SetActive(isExpand);
        }
        public void Dispose()
        {
            GameObject.Destroy(gameObject);
        }
        public Vector3 GetDepotPos()
        {
            // When collapsed, the depot button's strip is inactive, so the expand button's
            // position is returned in its place.
            if (isExpand)
                return depotTransform.position;
            return expandBtn.position;
        }
    }
}
