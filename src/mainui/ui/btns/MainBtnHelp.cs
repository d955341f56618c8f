/*
 * Help button, visible only at or above the button's level and while the save proxy's useHelp is
 * set.
 */
using static protobufdata.Param;

namespace mainui.ui.btns {
    public class MainBtnHelp : MainBtnItem {
        public MainBtnHelp(UnityEngine.Transform transformV, int btnId) : base(transformV, btnId) {
        }

        public override void RefreshLv() {
            SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level && managers.Proxies.save.useHelp);
        }
    }
}
