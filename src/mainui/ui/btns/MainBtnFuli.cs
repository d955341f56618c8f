/*
 * Fuli button that follows the level gate and lights its alert dot when a milestone or VIP reward
 * applies; it can also carry an arrow hint that the first click removes.
 */
using framwork.cc;
using static protobufdata.Param;
using UnityEngine;

namespace mainui.ui.btns {
    public class MainBtnFuli : MainBtnItem {
        Transform alert;
        Transform arrow;
        public MainBtnFuli(Transform transformV, int btnId) : base(transformV, btnId) {
            alert = Find("alert");
        }
        public override void RefreshLv() {
            SetActive(managers.Proxies.player.vo.roleLevel >= btnData.level);
            // Below the level the button is hidden and the alert dot is left in its previous
            // state.
            if (managers.Proxies.player.vo.roleLevel < btnData.level) {
                return;
            }
            bool bl = false;
            //里程碑奖励
            if (managers.Proxies.player.vo.fuliLevelTask != null) {
                if (managers.Proxies.player.vo.fuliLevelTask.status == 2) { //可领取
                    bl = true;
                } else if (managers.Proxies.player.vo.fuliLevelTask.status == 1) { //未激活
                    LevelAward vmd = managers.data.LvData.GetAwardById(managers.Proxies.player.vo.fuliLevelTask.id);
                    if (managers.Proxies.player.vo.roleLevel >= vmd.level) {
                        bl = true;
                    }
                }
            }
            // The dot is lit if either the milestone rule or fuliVip equal to 2 holds.
            bool vipbl = managers.Proxies.player.vo.fuliVip == 2; //vip奖励
            alert.gameObject.SetActive(bl || vipbl);
        }
        public void ShowArrow() {
            // At most one arrow exists at a time; repeated calls do nothing until a click destroys
            // it.
            if (arrow != null) return;
            GameObject go = managers.Proxies.res.Load<GameObject>("Prefabs/module/mainFuliArrow");
            arrow = GameObject.Instantiate(go, transform).transform;
            arrow.Find("txt").GetComponent<UnityEngine.UI.Text>().text = C.c("明日登录送VIP");
        }
        protected override void ClickHandler() {
            base.ClickHandler();
            if (arrow != null) {
                GameObject.Destroy(arrow.gameObject);
                arrow = null;
            }
        }
    }
}
