/*
 * Queues floating text tips and releases one per timer tick. ShowAni appends to the queue. If the
 * timer is stopped it starts it and plays the first tip at once, and the timer stops itself when a
 * tick finds the queue empty. Each PropAniItem shows its text coloured by type and drifts it
 * upward, and it destroys itself at the end.
 */
using System.Collections.Generic;
using DG.Tweening;
using framework;
using framework.gui;
using framework.utils;
using managers;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace ani
{
    public class PropAni
    {
        private readonly List<PropItem> aniList;
        private XTimer timer;
        private GameObject baseObj;
        private int currItemNum;

        public PropAni()
        {
            aniList = new List<PropItem>();
            // The prefab is loaded once and cloned for every tip.
            baseObj = Proxies.res.Load("Prefabs/ani/PropAni") as GameObject;
        }

        public void ShowAni(List<PropItem> list)
        {
            aniList.AddRange(list);
            // An empty list does not start the timer.
            if (list.Count > 0)
            {
                if (timer == null)
                {
                    timer = new XTimer(Core.mono, 30, OnTimer,true);
                }
                // While the timer runs, new tips just wait in the queue for later ticks.
                if (!timer.isRunning)
                {
                    timer.Start();
                    //把刚传过来的动画播了
                    Ani();
                }
            }

        }

        private void Ani()
        {
            GameObject canvas = Core.aniCanvas.gameObject;
            //有东西需要放
            if (aniList.Count > 0)
            {
                // Tips leave in arrival order. currItemNum counts the ones still on screen, and
                // ItemDone lowers it again.
                new PropAniItem(aniList[0], baseObj, canvas,ItemDone);
                currItemNum++;
                aniList.RemoveAt(0);
            }
            else
            {
                timer.Stop();
            }


        }

        private void ItemDone()
        {
            currItemNum--;
        }

        private void OnTimer()
        {
            Ani();
        }
    }

    public class PropItem
    {
        public PropAniType type;
        public string intro;
    }

    class PropAniItem
    {

        private readonly System.Action doneFunc;
        private readonly GameObject ani;
        const float totalTime = 3f;

        public PropAniItem(PropItem propItem, GameObject baseObj, GameObject canvas, System.Action doneFunc)
        {
            this.doneFunc = doneFunc;
            ani = MonoBehaviour.Instantiate(baseObj);

            RectTransform rt = ani.GetComponent<RectTransform>();
            rt.SetParent(canvas.transform);
            rt.localScale = new Vector3(1, 1, 1);
            rt.localPosition = new Vector3(0, 0);
            rt.anchoredPosition = new Vector2(300, -158);

            string result = propItem.intro;
            // Types other than these three keep the intro text uncoloured.
            switch (propItem.type)
            {
                case PropAniType.Type1:
                    result = Style.SetColor(result, "#DDDDDDFF");
                    break;
                case PropAniType.Type2:
                    result = Style.SetColor(result, "#FFEB64FF");
                    break;
                case PropAniType.Type3:
                    result = Style.SetColor(result, "#82E600FF");
                    break;
            }

            ani.GetComponent<Text>().text = result;

            // The tip rises 200 units linearly over totalTime, from y -158 to 42, and is then
            // destroyed.
            Tween tween = rt.DOAnchorPosY(rt.anchoredPosition.y + 200, totalTime).SetEase(Ease.Linear);          
            tween.OnComplete(AniDone);
        }

        private void AniDone()
        {
            MonoBehaviour.Destroy(ani);
            doneFunc();
        }
    }
}
