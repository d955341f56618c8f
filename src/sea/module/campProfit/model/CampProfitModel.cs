/*
 * Sends the champion and ranking requests for the trade-war screen and delivers each reply through
 * a public callback, which the owner must set before calling. Ranking replies for past days are
 * cached under a "campid.page.day" key. Repeat requests for those days call watchDone at once,
 * without a server round trip. Today's data, day 0, is never cached, so it is always fetched.
 */
using framework.service;
using messages;
using System;

namespace sea.module.campProfit.model
{    
    public class CampProfitModel : framework.mvc.Model
    {
        /// <summary>
        /// Both callbacks are invoked without a null check, so each must be assigned before the
        /// matching request is made.
        /// </summary>
        public Action<messages.down.CampProfitChampion> championDone;
        public Action<messages.down.CampProfitWatch> watchDone;

        public CampProfitModel()
        {
        }

        public void CampProfitChampion()
        {
            messages.up.CampProfitChampion upData = new messages.up.CampProfitChampion();
            conn.Fetch(CMD.CampProfitChampion, ResultCampProfitChampion, upData);
        }

        private void ResultCampProfitChampion(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.CampProfitChampion data = recv.param as messages.down.CampProfitChampion;
                // Only successful replies reach the callback; on failure championDone is not
                // called at all.
                championDone(data);
            }
        }

        private System.Collections.Generic.Dictionary<string, messages.down.CampProfitWatch> dict = new System.Collections.Generic.Dictionary<string, messages.down.CampProfitWatch>();

        public void CampProfitWatch(int campid, int page, int day)
        {
            // Example: camp 2, page 1, day 3 gives the key "2.1.3".
            string tag = campid + "." + page + "." + day;
            if (dict.ContainsKey(tag))
            {
                // On a cache hit the callback runs synchronously, inside this call.
                watchDone(dict[tag]);
                return;
            }

            messages.up.CampProfitWatch upData = new messages.up.CampProfitWatch();
            upData.campid = campid;
            upData.pagenum = page;
            upData.day = day;
            conn.Fetch(CMD.CampProfitWatch, ResultCampProfitWatch, upData);
        }

        private void ResultCampProfitWatch(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.CampProfitWatch data = recv.param as messages.down.CampProfitWatch;
                // Day 0 is skipped, so today's rankings are requested again on every view.
                if (data.day != 0)
                {
                    // The key is built from the reply's fields, and must match the request's
                    // format for a later lookup to hit.
                    string tag = data.campid + "." + data.pagenum + "." + data.day;
                    dict[tag] = data;
                }
                watchDone(data);
                
            }
        }



        public void Dispose()
        {
            // The cache is dropped here, so no further ranking lookups should be made through this
            // model after Dispose.
            dict = null;
        }
    }
}
