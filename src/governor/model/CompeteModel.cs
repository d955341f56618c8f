/*
 * Client-side state for a city's competition. Each public request sends a message through conn,
 * and the matching Result handler acts only when Errors.CheckOk accepts the reply. CompeteUI must
 * complete first, because join, exit, watch and watch-last all read data.cityid. Join and exit
 * patch data.competitorlist in place and then invoke refreshCompetitor, so that delegate must be
 * assigned by then. Previous-round data is fetched once and cached in lastData. Later requests
 * reuse it through showLast.
 */
using framework.mvc;
using framework.service;
using Hashtable = System.Collections.Hashtable;
using framework;
using messages;
using messages.down;
using service.events;
using UnityEngine;
using System.Collections.Generic;
using managers.vo;
using framework.gui;
using governor;
using governor.model;
using framwork.cc;
using System;

namespace governor.model
{
    public class CompeteModel : Model
    {
        /// <summary>
        /// Null until the first successful CompeteUI reply; it is replaced on each later one.
        /// </summary>
        public CompeteUI data = null;
        public Action refreshCompetitor;

        public CompeteWatchLast lastData;
        public Action showLast;

        public CompeteModel() : base()
        {
        }
        /// <summary>
        /// Holds a single pending callback. A second CompeteUI call before the first reply
        /// overwrites it, so both replies go to the newer callback.
        /// </summary>
        Action<CompeteModel> uiDone;

        public void CompeteUI(int cityid, Action<CompeteModel> callback)
        {
            uiDone = callback;
            messages.up.CompeteUI sd = new messages.up.CompeteUI();
            sd.cityid = cityid;
            conn.Fetch(CMD.CompeteUI, ResultCompeteUI, sd);
        }

        private void ResultCompeteUI(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                this.data = recv.param as CompeteUI;
                // Nothing is called back on a failed reply, so a caller waiting on uiDone gets no
                // notice.
                uiDone(this);
            }
        }



        public void CompeteJoin(int pos,int num)
        {
            messages.up.CompeteJoin sd = new messages.up.CompeteJoin();
            // Needs data from a prior CompeteUI, otherwise this throws.
            sd.cityid = data.cityid;
            sd.pos = pos;
            sd.price = num;
            conn.Fetch(CMD.CompeteJoin, ResultCompeteJoin, sd);
        }

        private void ResultCompeteJoin(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.CompeteJoin getData = recv.param as messages.down.CompeteJoin;
                managers.vo.AwardVo award=managers.Proxies.player.UpdateAssets(getData);
                managers.Proxies.ani.ShowAward(award);

                data.isJoined = getData.isJoined;
                // Removes the old entry at the same position; breaking right after Remove is
                // required, because continuing a foreach over a modified List throws
                // InvalidOperationException.
                foreach (var item in data.competitorlist)
                {
                    if (item.pos==getData.UpdateCompetitor.pos)
                    {
                        data.competitorlist.Remove(item);
                        break;
                    }
                }
                // The new entry is appended to the end, so list order does not follow pos. Lookups
                // go through GetCompetitor instead of by index.
                data.competitorlist.Add(getData.UpdateCompetitor);
                refreshCompetitor();
                Panel.CloseLv();
            }
        }


        public void CompeteExit()
        {
            messages.up.CompeteExit sd = new messages.up.CompeteExit();
            sd.cityid = data.cityid;
            conn.Fetch(CMD.CompeteExit, ResultCompeteExit, sd);
        }

        private void ResultCompeteExit(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                CompeteExit getData = recv.param as CompeteExit;
                managers.vo.AwardVo award=managers.Proxies.player.UpdateAssets(getData);
                managers.Proxies.ani.ShowAward(award);

                data.isJoined = getData.isJoined;
                // Exit only removes the entry at the reply's position and adds nothing back.
                foreach (var item in data.competitorlist)
                {
                    if (item.pos==getData.UpdateCompetitor.pos)
                    {
                        data.competitorlist.Remove(item);
                        break;
                    }
                }
                refreshCompetitor();
                Panel.CloseLv();
            }
        }

        /// <summary>
        /// Returns the first competitor whose pos equals idx, or null if that seat is empty.
        /// </summary>
        public Competitor GetCompetitor(int idx)
        {
            foreach (Competitor item in this.data.competitorlist)
            {
                if (item.pos == idx)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Reads lastData, so it is valid only after CompeteWatchLast has succeeded once.
        /// </summary>
        public Competitor GetLastCompetitor(int idx)
        {
            foreach (Competitor item in this.lastData.competitorlist)
            {
                if (item.pos == idx)
                    return item;
            }
            return null;
        }

        public void CompeteWatchLast()
        {
            // Once cached, the previous round is never fetched again, even if cityid changes
            // later.
            if (this.lastData != null)
            {
                this.showLast();
                return;
            }

            messages.up.CompeteWatchLast sd = new messages.up.CompeteWatchLast();
            sd.cityid = data.cityid;
            conn.Fetch(CMD.CompeteWatchLast, ResultCompeteWatchLast, sd);
        }

        private void ResultCompeteWatchLast(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                this.lastData = recv.param as CompeteWatchLast;
                this.showLast();
            }
        }

        /// <summary>
        /// Like uiDone, a single slot: overlapping watch requests deliver each reply to the latest
        /// callback.
        /// </summary>
        Action<messages.down.CompeteWatch> watchRoleDone;
        public void CompeteWatch(int idx,Action<messages.down.CompeteWatch>watchDone)
        {
            watchRoleDone = watchDone;
            messages.up.CompeteWatch sd = new messages.up.CompeteWatch();
            sd.cityid = data.cityid;
            sd.pos = idx;
            conn.Fetch(CMD.CompeteWatch, ResultCompeteWatch, sd);
        }

        private void ResultCompeteWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                CompeteWatch bb = recv.param as CompeteWatch;
                this.watchRoleDone(bb);
            }
        }

    }
}
