/*
 * Shows the user-agreement panel. The title, body and checkbox label come from the three entries
 * of TextData.GetProtocol. The confirm button is enabled only while the checkbox is ticked. The
 * panel closes only through that button.
 */
using framwork.cc;
using framework.gui;
using managers.data;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using component;
using framework.utils;

namespace signin
{


    /// <summary>
    /// 用户协议
    /// </summary>
    public class Protocol : Panel
    {
        private ToggleX toggle;
        private XButton btn;
        
        public static void Show()
        {
            InitPanel<Protocol>("protocol", LayerDistance.Lv1);
        }
        
        protected override void InitFace()
        {
            // The frame's close button is hidden, so confirming is the only way out.
            Find("bg/closeBtn").gameObject.SetActive(false);
            btn = new XButton(Find("btn"), C.c("确定"), ClickOk, Find("btnTxt"));
            toggle = this.GetChild<ToggleX>("toggle");
            // The toggle starts ticked, so the button starts enabled.
            toggle.isOn = true;
            toggle.onValueChanged.AddListener(ToggleChanged);            
            // Requires at least three entries, for the title, the body and the checkbox label.
            string[] txtArr = TextData.GetProtocol();
            this.GetChild<Text>("t0").text = txtArr[0];
            this.GetChild<Text>("scroll/view/content/txt").text = txtArr[1];
            this.GetChild<Text>("toggle/Label").text = txtArr[2];
            SetVisible(true);
        }

        private void ToggleChanged(bool bl)
        {
            btn.SetDisabel(!bl);
        }

        private void ClickOk()
        {
            Close();
        }

        /// <summary>
        /// Empty override, so clicking the blocking background does not close the panel.
        /// </summary>
        public override void ClickBlock()
        {
        }
        
    }


}
