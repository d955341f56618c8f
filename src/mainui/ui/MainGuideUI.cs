/*
 * Toggles a guide panel between collapsed and expanded. The panel starts collapsed, and its
 * OnActive and Disabled methods do nothing.
 */
using framework.mvc;
using managers.data;
using managers.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace mainui.ui
{
    public class MainGuideUI : UIItem
    {
        Image body;
        Button closeBtn, openBtn;

        public MainGuideUI(Transform v) : base(v)
        {
            openBtn = GetChild<Button>("open");
            // The open button is bound to ClickClose and the close button to ClickOpen.
            // Expand(true) shows the body and the open button and hides the close button, so
            // whichever button is visible switches to the other state.
            openBtn.onClick.AddListener(ClickClose);
            closeBtn = GetChild<Button>("close");
            closeBtn.onClick.AddListener(ClickOpen);
            body = GetChild<Image>("body");
            Expand(false);
        }

        void ClickClose()
        {
            Expand(false);
           
        }

        void Expand(bool bl)
        {
            body.gameObject.SetActive(bl);
            openBtn.gameObject.SetActive(bl);
            closeBtn.gameObject.SetActive(!bl);
        }

        void ClickOpen()
        {
            Expand(true);
        }

        public void OnActive()
        {
            
        }
        public void Disabled()
        {
           
        }
    }
}
