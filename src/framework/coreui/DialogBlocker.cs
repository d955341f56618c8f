/*
 * Catches clicks on the dialog layer and decides by mode whether to pass each click to the UI
 * beneath and whether to advance the dialog. In mode 1 the click goes to the first raycast hit
 * that is not the blocker, and the dialog advances. Mode 2 only advances. In any other mode the
 * dialog advances only when the click hits the button set by SetBtn, or, with no button set, falls
 * inside the body rect from SetRect. DialogCore assigns body, Next and mode.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using framework.gui.canvas;
using System;

namespace framework.coreui
{
    public class DialogBlocker : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Result of the last rect test; it is only updated on the path with no button target.
        /// </summary>
        public bool isTouchRect;
        public bool useAllow;
        public bool useNoAllow;
        public RectTransform body;
        public Action Next;
        public DialogBtn currBtn;
        public int mode;

        /// <summary>
        /// Reused for every click to avoid allocation, and emptied afterwards so hits from an
        /// earlier click never reach OverBtn or FindNextRaycast.
        /// </summary>
        readonly List<RaycastResult> m_RaycastResultCache = new List<RaycastResult>();

        internal void SetRect(float x, float y, float width, float height)
        {
            body.anchoredPosition = new Vector2(x, y);
            body.sizeDelta = new Vector2(width, height);
            // Clearing the button makes the next clicks use the rect test instead of a button
            // match.
            currBtn = null;
        }

        public void SetBtn(DialogBtn btn)
        {
            currBtn = btn;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (mode == 1) //完全点击
            {
                EventSystem.current.RaycastAll(eventData, m_RaycastResultCache);
                OverTouch(eventData);
                m_RaycastResultCache.Clear();
                // Next is called without a null check, so DialogCore must assign it before any
                // click arrives.
                Next();
                return;
            }
            else if (mode == 2) //没法点击
            {
                Next();
                return;
            }
            // Screen-space rect of body, computed from uiCamera and the uiCanvas scale factor.
            Rect size = MyCanvas.Get1080PSacleSize(body.position, body.rect);
            EventSystem.current.RaycastAll(eventData, m_RaycastResultCache);
            if (currBtn != null)
            {
                if (OverBtn(eventData))
                {
                    Next();
                }
            }
            else
            {
                isTouchRect = size.Contains(eventData.position);
                if (isTouchRect)
                {
                    OverTouch(eventData);
                    Next();
                }
            }
            // The cache is cleared on this path and in mode 1; mode 2 returns before filling it.
            m_RaycastResultCache.Clear();
        }

        private bool OverBtn(PointerEventData eventData)
        {
            if (currBtn == null)
            {
                return false;
            }
            foreach (var item in m_RaycastResultCache)
            {
                if (item.gameObject == currBtn.gameObject)
                {
                    // The matched button receives the click itself, so its own handlers run and
                    // the dialog also advances.
                    ExecuteEvents.Execute(item.gameObject, eventData, ExecuteEvents.pointerClickHandler);
                    return true;
                }
            }
            return false;
        }

        void OverTouch(PointerEventData eventData)
        {
            RaycastResult raycastResult = FindNextRaycast(m_RaycastResultCache);
            eventData.pointerCurrentRaycast = raycastResult;
            ExecuteEvents.Execute(raycastResult.gameObject, eventData, ExecuteEvents.pointerClickHandler);
        }

        private RaycastResult FindNextRaycast(List<RaycastResult> candidates)
        {
            for (var i = 0; i < candidates.Count; i++)
            {
                RaycastResult candidateGraphic = candidates[i];
                // Skips empty hits and the blocker's own object, so the click is not sent back to
                // this handler.
                if (candidateGraphic.gameObject == null || candidateGraphic.gameObject == gameObject)
                {
                    continue;
                }
                Debug.Log(candidateGraphic.gameObject.name + ":" + gameObject.name);
                return candidateGraphic;
            }
            // With no other hit, a default RaycastResult with no gameObject is returned.
            return new RaycastResult();
        }
    }
}
