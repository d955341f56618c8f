/*
 * Relays pointer events to the ShowTips and CloseTips delegates, deferring each show through
 * Core.CallLater.
 */
using System;
using framework;
using UnityEngine;
using UnityEngine.EventSystems;

namespace uihandler.plugins
{
    public class TipsUsedBehaviour : MonoBehaviour, IPointerDownHandler, IPointerEnterHandler, IPointerExitHandler
    {
        public Action ShowTips;
        public Action CloseTips;

        public void OnPointerEnter(PointerEventData eventData)
        {
            if (eventData.eligibleForClick) Core.CallLater(ShowTips);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            if (CloseTips != null) CloseTips();
        }

        /// <summary>
        /// Closes the tip on every frame in which no key or button is held, so a tip opened by a
        /// press disappears on release.
        /// </summary>
        private void Update()
        {
            if (!Input.anyKey && CloseTips != null) CloseTips();
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (ShowTips != null) Core.CallLater(ShowTips);
        }
    }
}
