/*
 * Fetches instance-selection data, instance watch details, and entry into an instance. Each
 * request stores or forwards its reply only when the server reports success. Callers must assign
 * resultUI and resultWatch before the matching request's reply arrives.
 */
using messages;
using messages.down;
using messages.up;
using service.events;
using System.Linq;
using UnityEngine;

namespace fuben.model
{
    public class FubenModel : framework.mvc.Model
    {

        public System.Action resultUI;
        public messages.down.FubenUI fubenUI;

        public void FubenUI()
        {
            conn.Fetch(CMD.FubenUI, ResultFubenUI, new messages.up.FubenUI());
        }

        private void ResultFubenUI(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                // The reply is cached so GetFubenData can look up entries later. The player's
                // instance counters are updated before resultUI runs, so the UI sees current
                // values.
                fubenUI = recv.param as messages.down.FubenUI;
                managers.Proxies.player.vo.fbnum = fubenUI.fbnum;
                managers.Proxies.player.vo.fbnumTongbao = fubenUI.fbnumTongbao;
                resultUI();
            }
        }

        /// <summary>
        /// Requires a successful FubenUI reply first, since fubenUI is null until then. It returns
        /// null when no entry has this id.
        /// </summary>
        internal messages.down.FubenUI.FubenInfo GetFubenData(int id)
        {
            return fubenUI.fubenlist.FirstOrDefault(info => info.fubenid == id);
        }

        public System.Action<messages.down.FubenWatch> resultWatch;

        public void FubenWatch(int fubenid)
        {
            var up = new messages.up.FubenWatch();
            up.fubenid = fubenid;
            conn.Fetch(CMD.FubenWatch, ResultFubenWatch, up);
        }

        private void ResultFubenWatch(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                resultWatch(recv.param as messages.down.FubenWatch);
            }
        }

        public void GoFuben(int fubenid, bool isForced = false)
        {
            var up = new messages.up.GoFuben();
            up.fubenid = fubenid;
            up.isForced = isForced;
            conn.Fetch(CMD.GoFuben, ResultGoFuben, up);
        }

        /// <summary>
        /// Entering an instance updates assets first, then moves the player to the zone given in
        /// the reply.
        /// </summary>
        private void ResultGoFuben(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.GoFuben;
                managers.Proxies.player.UpdateAssets(down);
                managers.Proxies.player.ChangeZone(down.zone);
            }
        }
    }
}
