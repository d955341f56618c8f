/*
 * Account-binding button, shown once the role reaches the button's level and only while the
 * account platform is "游客".
 */
using static protobufdata.Param;
/// <summary>
/// 海外服的右下，绑定账号功能
/// </summary>
namespace mainui.ui.btns {
    public class MainBtnAccount : MainBtnItem {
        public MainBtnAccount(UnityEngine.Transform transformV, int btnId) : base(transformV, btnId) {
        }
        public override void RefreshLv() {
            SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level && managers.Proxies.conf.accountPlat == "游客");
        }
    }
}
