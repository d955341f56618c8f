/*
 * Drives a waiting overlay with two modes, and both block touch input through TouchUtils. Begin
 * starts fetch mode: Update shows the animation after one second and calls Done after five. Show
 * starts a timed mode that Update ends after the given seconds. While Show's mode runs, Done is
 * ignored.
 */
using framework.utils;
using UnityEngine;

namespace framework.gui
{
    public class WaitingCore : MonoFrameObject
    {
        private Transform ani;
        private Transform bg;

        private float beginTime;
        public bool isFetch;
        public bool isShow;
        private float showTime;

        public void Awake()
        {
            gameObject.SetActive(true);
            ani = transform.Find("ani");
            bg = transform.Find("bg");
            ani.gameObject.SetActive(false);
            bg.gameObject.SetActive(false);
        }

        private void Update()
        {
            if (isShow)
            {
                if (Time.time >= showTime)
                {
                    Close();
                }
            }
            else
            {
                // Done resets beginTime to 0, so values below 1 mean no fetch is pending.
                if (beginTime < 1f)
                {
                    return;
                }
                // Example: Begin at 10s shows the animation from 11s and ends itself at 15s.
                if (Time.time - beginTime >= 5f)
                {
                    Done();
                }
                else if (Time.time - beginTime >= 1f && !ani.gameObject.activeSelf)
                {
                    ShowAni();
                }
            }
        }

        public void Begin()
        {
            beginTime = Time.time;
            TouchUtils.SetInteractive(false);
            isFetch = true;
        }
        public void Show(int second)
        {
            showTime = Time.time + second;
            TouchUtils.SetInteractive(false);
            isShow = true;
            ShowAni();
        }
        void Close()
        {
            isShow = false;
            TouchUtils.SetInteractive(true);
            ShowAni(false);
        }

        void ShowAni(bool bl = true)
        {
            ani.gameObject.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }

        public void Done()
        {
            // Show mode owns the overlay, so a fetch finishing meanwhile neither hides it nor
            // restores touch.
            if (isShow)
            {
                return;
            }
            beginTime = 0;
            TouchUtils.SetInteractive(true);
            ShowAni(false);
            isFetch = false;
        }
    }
}
