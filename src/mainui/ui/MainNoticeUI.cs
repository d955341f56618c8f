/*
 * Scrolls notices one at a time across a masked strip. Notices that arrive while one is moving
 * wait in a queue, and the strip hides when the queue is empty. Both listeners are added in the
 * constructor, so notices are received even before the strip is first shown.
 */
using com.jallevia.events;
using managers;
using managers.events;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using utils;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    public class MainNoticeUI : UIItem
    {
        Text txt;
        RectTransform txtRect;
        /// <summary>
        /// True while a scroll tween is running. It stops Turn from starting a second tween on top
        /// of the first.
        /// </summary>
        bool txtRunning;
        float width;

        List<string> noticeList = new List<string>();

        public MainNoticeUI(Transform transformV) : base(transformV)
        {
            Proxies.notice.AddEventListener("公告", Notice);
            Proxies.player.AddEventListener(PlayerEvent.CLEAR_DATA, ClearData);
            txt = GetChild<Text>("mask/txt");
            txtRect = txt.GetComponent<RectTransform>();
            // Visible width of the mask. It is used both as the start offset and as part of the
            // travel distance.
            width = GetChild<RectTransform>("mask").sizeDelta.x;
            SetActive(false);
        }

        private void ClearData(Event e)
        {
            gameObject.SetActive(false);
            noticeList.Clear();
        }

        private void Notice(Event e)
        {
            NoticeEvent ee = e as NoticeEvent;
            Show(ee.notice);
        }

        private void Show(string notice)
        {
            noticeList.Add(notice);
            if (!gameObject.activeSelf)
            {
                SetActive(true);
            }
            Turn();
        }

        private void Turn()
        {
            if (noticeList.Count > 0)
            {
                if (!txtRunning)
                {
                    txt.text = ObjectUtils.Shift(noticeList);

                    // The text starts at the mask's right edge and ends fully past its left edge,
                    // moving at 80 units per second. A mask 400 wide and text 320 wide give 720
                    // units, or 9 seconds.
                    txtRect.anchoredPosition = new Vector2(width, 0);

                    float time = (txt.preferredWidth + width) / 80;

                    // SetUpdate(true) makes the tween ignore Time.timeScale, so notices keep
                    // moving while the game is slowed or paused.
                    Tweener ani = txtRect.DOAnchorPosX(-txt.preferredWidth, time).SetUpdate(true).SetEase(Ease.Linear);
                    ani.OnComplete(AniDone);
                    txtRunning = true;
                }
            }
            else
            {
                SetActive(false);
            }
        }

        private void AniDone()
        {
            txtRunning = false;
            // Going back into Turn plays the next queued notice, or hides the strip if none is
            // left.
            Turn();
        }
    }
}
