/*
 * Client side of the ranking-challenge protocol, used by the Dare panel and its history panel.
 * Init registers listeners for pushed rank and message updates, then requests the full state.
 * Clear removes those listeners and sends a leave message, so the two are called in pairs. Replies
 * reach the panel through the public delegates, which must be assigned before the first request.
 */
using dare.ui;
using framework.gui;
using framework.mvc;
using framework.service;
using framwork.cc;
using managers;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using service.events;
using System;
using com.jallevia.events;
using dare;
using utils;

namespace dare.model
{
    public class DareModel : Model
    {
        public Action<messages.down.DareEnter> enterDone;
        public Action<DareMsgUpdate> msgUpdate;

        public Action<int> refreshAward;

        /// <summary>
        /// Rank of the last challenge request, kept so a forced retry after the cooldown prompt
        /// targets the same rank.
        /// </summary>
        private int dareRank;

        public void Init()
        {
            conn.AddEventListener(CMD.DareRankUpdate, ResultDareRankUpdate);
            conn.AddEventListener(CMD.DareMsgUpdate, ResultDareMsgUpdate);


            DareEnter();
        }

        public void Clear()
        {
            conn.RemoveEventListener(CMD.DareRankUpdate, ResultDareRankUpdate);
            conn.RemoveEventListener(CMD.DareMsgUpdate, ResultDareMsgUpdate);

            DareLeave();
        }

        public void DareEnter()
        {
            messages.up.DareEnter send = new messages.up.DareEnter();

            conn.Fetch(CMD.DareEnter, ResultDareEnter, send);
        }

        /// <summary>
        /// Any pushed rank change refetches the whole state rather than patching it, so EnterDone
        /// redraws everything.
        /// </summary>
        void ResultDareRankUpdate(Event e)
        {
            DareEnter();
        }

        void ResultDareMsgUpdate(Event e)
        {
            var recv = e as RecvEvent;
            var data = recv.param as DareMsgUpdate;
            msgUpdate(data);
        }

        void ResultDareEnter(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                messages.down.DareEnter param = recv.param as messages.down.DareEnter;

                enterDone(param);
            }
        }


        public void Dare(int rank,bool isForced)
        {
            messages.up.Dare send = new messages.up.Dare();
            send.rank = rank;
            dareRank = rank;
            send.isForced = isForced;

            conn.Fetch(CMD.Dare, ResultDare, send);
        }

        void ResultDare(RecvEvent recv)
        {
            // Status 64 is handled before the generic check. It opens a prompt priced by
            // DareCdCost, and confirming calls DareForced, which resends the same rank with
            // isForced set.
            if (recv.status == 64)
            {
                uihandler.MoneyAlert.Show(C.c("当前处于挑战冷却时间,是否立即挑战？"), DareForced, null,
                    C.c("挑战"), managers.data.VariableData.DareCdCost(), 3, null, MonoWapper.LayerDistance.Lv10, true);
            }
            else if (framework.service.Errors.CheckOk(recv))
            {
                // On success the reward is applied and shown, Dare.Show is handed to the fight
                // proxy, and the panels on layer Lv1, where Dare opens, are closed.
                var vo = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(vo);

                Proxies.fight.Save(dare.Dare.Show);

                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
            }
        }

        void DareForced()
        {
            Dare(dareRank,true);
        }

        public void FightWatch(string sid)
        {
            messages.up.FightWatch send = new messages.up.FightWatch();
            send.fightId = sid;
            conn.Fetch(CMD.FightWatch, ResultFightWatch, send);
        }

        void ResultFightWatch(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                Proxies.fight.Save(dare.Dare.Show);
            }
        }

        public void DareAward()
        {
            messages.up.DareAward send = new messages.up.DareAward();
            conn.Fetch(CMD.DareAward, ResultDareAward,send);
        }

        void ResultDareAward(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv))
            {
                var award = recv.param as messages.down.DareAward;
                var vo = Proxies.player.UpdateAssets(award);
                Proxies.ani.ShowAward(vo);
                
                // Updates the player's stored award status as well as the panel's, which
                // refreshAward redraws.
                Proxies.player.UpdateDareAward(award.awardStatus);
                refreshAward(award.awardStatus);
            }
        }

        public void DareLeave()
        {
            messages.up.DareLeave send = new messages.up.DareLeave();
            // Sent with Send rather than Fetch, so no reply is handled.
            conn.Send(CMD.DareLeave, send);
        }
    }
}
