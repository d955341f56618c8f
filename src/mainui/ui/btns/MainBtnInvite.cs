/*
 * Invite button, shown when the platform is not facebookCht, the role has reached the button's
 * level, and the platform has either the "QQ登录" or the "微信登录" sign.
 */
using static protobufdata.Param;

namespace mainui.ui.btns {
    public class MainBtnInvite : MainBtnItem {
        public MainBtnInvite(UnityEngine.Transform transformV, int btnId) : base(transformV, btnId) {

        }
        public override void RefreshLv() {
            SetActive(
                managers.Proxies.conf.plat.name != managers.plat.Plat.facebookCht.name &&
                managers.Proxies.player.vo.roleLevel >= btnData.level && 
                (managers.Proxies.plat.HasSign("QQ登录") || managers.Proxies.plat.HasSign("微信登录"))
                );
        }
    }
}
