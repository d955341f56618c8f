/*
 * Toggle that forwards value changes to one callback taking the toggle and its new value;
 * SetAction sets it and OnDestroy clears it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace component
{
    /// <summary>
    /// 抽象多个状态事件处理
    /// 可抽象按钮有禁用状态
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ToggleX : Toggle
    {

        UnityAction<ToggleX, bool> changedFunc;

        protected override void Awake()
        {
            base.Awake();
            onValueChanged.AddListener(OnChanged);
        }

        public void SetAction(UnityAction<ToggleX, bool> action)
        {
            this.changedFunc = action;
        }

        void OnChanged(bool bl)
        {
            if (changedFunc != null)
            {
                changedFunc(this, bl);
            }
        }

        public void Select(bool bl)
        {
            if (this.isOn != bl)
            {
                // Setting isOn while listeners are detached changes the state without calling
                // changedFunc; only OnChanged is re-added, so other listeners added from script
                // are dropped by a change.
                this.onValueChanged.RemoveAllListeners();
                this.isOn = bl;
                this.onValueChanged.AddListener(OnChanged);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.changedFunc = null;
        }

    }
}
