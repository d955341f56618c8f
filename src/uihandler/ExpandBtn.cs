/*
 * A toggle made of two buttons, open and close. A click on either button, or a direct call to
 * Expand, shows one button and hides the other. It then dispatches a ComponentEvent.EXPAND whose
 * isExpand carries the new state, so listeners learn whether the panel is expanded.
 */
using framework.gui;
using framework.utils;
using UnityEngine;
using UnityEngine.UI;
using framework;
using managers;
using component.events;

namespace uihandler
{
    public class ExpandBtn : UIItem
    {
        Button openBtn;
        Button closeBtn;
        public ExpandBtn(Transform transformV) : base(transformV)
        {
            openBtn = GetChild<Button>("open");
            openBtn.onClick.AddListener(ClickOpen);
            closeBtn = GetChild<Button>("close");
            closeBtn.onClick.AddListener(ClickClose);
        }
        void ClickOpen()
        {
            Expand(true);
        }
        void ClickClose()
        {
            Expand(false);
        }
        public void Expand(bool bl)
        {
            openBtn.gameObject.SetActive(!bl);
            closeBtn.gameObject.SetActive(bl);
            var ev = new ComponentEvent(ComponentEvent.EXPAND);
            ev.isExpand = bl;
            DispatchEvent(ev);
        }
    }
}
