/*
 * Limited-activity button, visible at or above the button's level while the act proxy reports a
 * limited open activity; this is recomputed on every player HINT_UPDATE.
 */
using static protobufdata.Param;
using com.jallevia.events;

namespace mainui.ui.btns {
    public class MainBtnLimit : MainBtnItem {
        public MainBtnLimit(UnityEngine.Transform transformV, int btnId) : base(transformV, btnId) {
            managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.HINT_UPDATE, HintUpdate);
        }
        /// <summary>
        /// The optional event lets RefreshLv call this directly; unlike the base rule, it can also
        /// hide a button that is already visible.
        /// </summary>
        void HintUpdate(Event e = null) {
            gameObject.SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level && managers.Proxies.act.HasLimitOpenAct());
        }
        public override void RefreshLv() {
            HintUpdate();
        }
    }
}
