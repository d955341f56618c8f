/*
 * Wraps the three siege requests. SiegeUI stores the city state in uiData and calls the
 * constructor's callback. Siege applies the reply to the player's assets. SiegeWatch fetches a
 * pirate's fleet. Failed replies are dropped without any callback. Watch results are cached per
 * pirate id for the model's lifetime, so a repeated watch is answered from the cache without a new
 * request.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using framework.service;
using managers;
using managers.vo;
using messages;
using messages.down;
using service.events;

namespace carib.siege
{
    public class SiegeModel : Model
    {
        private Action initUIDone;
        public SiegeUI uiData;

        /// <summary>
        /// Only the latest callback is kept; a pending watch reply goes to whichever callback
        /// SiegeWatch stored last.
        /// </summary>
        private Action<SiegeWatch> watchDone;

        private Dictionary<int, SiegeWatch> watchDict = new Dictionary<int, SiegeWatch>();
       
        public SiegeModel(Action initDone)
        {
            this.initUIDone = initDone;
        }

        public void SiegeUI(int cityid)
        {
            messages.up.SiegeUI up = new messages.up.SiegeUI();
            up.cityid = cityid;

            conn.Fetch(CMD.SiegeUI, ResultSiegeUI, up);
        }

        private void ResultSiegeUI(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                uiData = recv.param as SiegeUI;
                initUIDone();
            }
        }

        public void Siege(int id)
        {
            messages.up.Siege up = new messages.up.Siege();
            up.id = id;

            conn.Fetch(CMD.Siege, ResultSiege, up);
        }

        private void ResultSiege(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                AwardVo vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);
            }
        }

        public void SiegeWatch(int id, Action<SiegeWatch> callBack)
        {
            this.watchDone = callBack;

            if (watchDict.ContainsKey(id))
            {
                // On a cache hit the callback runs synchronously, before SiegeWatch returns.
                watchDone(watchDict[id]);
            }
            else
            {
                messages.up.SiegeWatch up = new messages.up.SiegeWatch();
                up.id = id;

                conn.Fetch(CMD.SiegeWatch, ResultSiegeWatch, up);
            }

        }

        private void ResultSiegeWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                SiegeWatch data = recv.param as SiegeWatch;
                watchDict[data.id] = data;
                watchDone(data);
            }
        }
    }
}
