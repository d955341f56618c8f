/*
 * Base class for main-screen buttons. It loads its Btn config by id, routes clicks through a sound
 * and the menu proxy's GuildBtn, and decides visibility from dialog unlocks and role level;
 * subclasses override RefreshLv with their own rules.
 */
using static protobufdata.Param;
using System.Collections.Generic;

namespace mainui.ui.btns {
    public class MainBtnItem : uihandler.UIItem {
        public Btn btnData;
        public MainBtnItem(UnityEngine.Transform transformV, int btnId) : base(transformV) {
            transform.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(ClickHandler);

            btnData = managers.data.DialogData.GetBtn(btnId);
            Reset();
        }
        /// <summary>
        /// With no config the button is hidden; otherwise it starts visible only when its dialog is
        /// 0, meaning it is not tied to a dialog.
        /// </summary>
        public void Reset() {
            if (btnData == null) {
                SetActive(false);
            } else {
                SetActive((btnData.dialog == 0));
            }
        }
        protected virtual void ClickHandler() {
            
            managers.Proxies.sound.ShowSound("点击按钮（主界面）");
            managers.Proxies.menu.GuildBtn(btnData.btn, -1, -1);
        }
        // ------------------------------------------------------------------------------
        public void Show(List<int> usedDialogList) {
            // Both Show overloads and the base RefreshLv can only turn a hidden button on and
            // never hide a visible one; subclass overrides of RefreshLv can hide it.
            if (!gameObject.activeSelf) {
                this.SetActive(usedDialogList.Contains(btnData.dialog));
            }
        }

        internal void Show(int usedDialog) {
            if (!gameObject.activeSelf) {
                this.SetActive(usedDialog == btnData.dialog);
            }
        }

        public virtual void RefreshLv() {
            if (!gameObject.activeSelf) {
                SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level);
            }
        }
    }
}
