/*
 * Keeps the player's VIP gift state in step with the server. VipUI sends a request whose reply
 * replaces vipList and fires the init callback. GetVipGift sends a claim whose reply credits the
 * assets, plays the award display, appends the claimed level to vipList and fires the get
 * callback. Both replies act only when Errors.CheckOk passes, so a failed request calls neither
 * callback.
 */
using UnityEngine;
using System.Collections.Generic;
using protobufdata;
using framework.service;
using managers;
using mall.ui;
using messages.down;
using mall.payui;

namespace mall.model
{
    public class VipModel : framework.mvc.Model
    {
        /// <summary>
        /// Replaced as a whole by each VipUI reply and grown by one level for each successful gift
        /// claim.
        /// </summary>
        public List<int> vipList;

        private System.Action getDoneFunc;
        private System.Action initDoneFunc;

        public VipModel(System.Action getDone, System.Action initDone)
        {
            this.getDoneFunc = getDone;
            this.initDoneFunc = initDone;
        }

        /// <summary> VIP 界面
        /// </summary>
        public void VipUI()
        {
            conn.Fetch(messages.CMD.VipUI, ResultVipUI, new messages.up.VipUI());

        }

        void ResultVipUI(service.events.RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                messages.down.VipUI tip = recv.param as messages.down.VipUI;
                vipList = tip.vipList;
                initDoneFunc();
            }
        }

        public void GetVipGift(int vipLv)
        {
            messages.up.GetVipGift param = new messages.up.GetVipGift();
            param.level = vipLv;
            conn.Fetch(messages.CMD.GetVipGift, ResultGetVipGift, param);

        }

        void ResultGetVipGift(service.events.RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                messages.down.GetVipGift tip = recv.param as messages.down.GetVipGift;
                var av=Proxies.player.UpdateAssets(tip);
                Proxies.ani.ShowAward(av);
                vipList.Add(tip.level);

                getDoneFunc();


            }
        }

    }
}
