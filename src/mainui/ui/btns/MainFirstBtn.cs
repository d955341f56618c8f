/*
 * First-recharge button that follows the level gate and is always hidden while firstRecharge
 * equals 3.
 */
using static protobufdata.Param;

namespace mainui.ui.btns {
    public class MainFirstBtn : MainBtnItem {
        public MainFirstBtn(UnityEngine.Transform transformV, int btnId) : base(transformV, btnId) {
        }

        public override void RefreshLv() {
            SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level && !(managers.Proxies.player.vo.firstRecharge == 3));
        }

        /// <summary>
        /// Because SetActive itself is overridden, the Reset, Show and RefreshLv paths in the base
        /// class cannot show the button either while firstRecharge is 3.
        /// </summary>
        public override void SetActive(bool bl) {
            base.SetActive(bl && !(managers.Proxies.player.vo.firstRecharge == 3));
        }
    }
}
