/*
 * Marks a UI element that guided dialog steps can point at by btnId, and keeps DialogCore's button
 * list current. It registers when it becomes active and again whenever its position changes, and
 * it unregisters when disabled. InitStart stores size times pivot per axis: a 200-wide element
 * with pivot 0.5 gives offsetW 100, which is used to shift the arrow to the element's edge.
 */
using UnityEngine;
using UnityEngine.UI;
using framework.coreui;
using framework.gui;

namespace framework.coreui
{
    public class DialogBtn : MonoWapper
    {
        public int btnId;
        public float offsetW;
        public float offsetH;
        private Vector3 lastPos;

        protected override void InitStart()
        {
            var rect = gameObject.GetComponent<RectTransform>();
            Button btn = gameObject.GetComponent<Button>();
            if (btn != null)
            {
                // For a Button the offsets come from its target graphic's rect, not from the
                // button's own rect.
                rect = btn.targetGraphic.rectTransform;
            }
            offsetW = rect.sizeDelta.x * rect.pivot.x;
            offsetH = rect.sizeDelta.y * rect.pivot.y;
        }

        private void Update()
        {
            if (lastPos != transform.position)
            {
                lastPos = transform.position;
                // Re-adding is harmless because AddBtn ignores duplicates, and it schedules the
                // arrow to be re-aimed at the new position.
                Core.dialog.AddBtn(this);
            }
        }

        protected override void OnActive()
        {
            Core.dialog.AddBtn(this);
            lastPos = transform.position;
        }

        protected override void Disabled()
        {
            Core.dialog.RemoveBtn(this);
        }
    }
}
