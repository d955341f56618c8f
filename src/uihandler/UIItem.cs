using com.jallevia.events;
using framework.gui;
using uihandler.plugins;
using UnityEngine;

namespace uihandler
{
    /// <summary>
    /// Base of the item views: a plain wrapper (not a component) around the Transform of an
    /// existing UI object, able to dispatch events. Clicks and tooltips are opt-in through
    /// UseClick and UseTips, which route them to the virtual handlers below.
    /// </summary>
    public class UIItem : EventDispatcher
    {
        public Transform transform;
        public GameObject gameObject;
        public RectTransform rect;
        private MonoFrameObject monoObj;

        public UIItem(Transform transformV)
        {
            transform = transformV;
            gameObject = transformV.gameObject;
            rect = transformV.GetComponent<RectTransform>();
        }

        /// <summary>
        /// A MonoFrameObject on the item's GameObject for per-frame work (timers, UPDATE), added on
        /// first use.
        /// </summary>
        protected MonoFrameObject mono
        {
            get
            {
                if (monoObj == null)
                {
                    monoObj = gameObject.AddComponent<MonoFrameObject>();
                }
                return monoObj;
            }
        }

        protected static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>
        /// Returns the child at the path, or null when there is none.
        /// </summary>
        public Transform Find(string path)
        {
            return transform.Find(path);
        }

        /// <summary>
        /// Returns the component T of the child at the path; the child must exist.
        /// </summary>
        public T GetChild<T>(string path)
        {
            return transform.Find(path).GetComponent<T>();
        }

        /// <summary>
        /// SetActive() shows the item.
        /// </summary>
        public virtual void SetActive(bool bl = true)
        {
            gameObject.SetActive(bl);
        }

        /// <summary>
        /// Makes a click on the item call OnClickHandler. Safe to call again: the same
        /// UIInteractiveObject is reused.
        /// </summary>
        protected void UseClick()
        {
            UIInteractiveObject interactive = gameObject.GetComponent<UIInteractiveObject>();
            if (interactive == null)
            {
                interactive = gameObject.AddComponent<UIInteractiveObject>();
            }
            interactive.onClick = OnClickHandler;
        }

        /// <summary>
        /// Makes a press or hover on the item call ShowTips, and its release or exit CloseTips.
        /// Safe to call again: the same TipsUsedBehaviour is reused.
        /// </summary>
        protected void UseTips()
        {
            TipsUsedBehaviour behaviour = gameObject.GetComponent<TipsUsedBehaviour>();
            if (behaviour == null)
            {
                behaviour = gameObject.AddComponent<TipsUsedBehaviour>();
            }
            behaviour.ShowTips = ShowTips;
            behaviour.CloseTips = CloseTips;
        }

        protected virtual void OnClickHandler()
        {
        }

        protected virtual void ShowTips()
        {
        }

        protected virtual void CloseTips()
        {
        }
    }
}
