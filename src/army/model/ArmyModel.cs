/*
 * Sends army requests to the server and turns each reply into a callback for the view. Each public
 * method builds an up-message and calls conn.Fetch with a CMD and a private Result handler. Each
 * handler acts only when Errors.CheckOk passes: it casts recv.param to the matching down-message
 * and calls one of the public delegate fields. ArmyShop assigns four of these delegates, and they
 * are called without a null check, so they must be set before a reply arrives. Hire replies also
 * update player assets, show awards and pass the new helper to Proxies.carib.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages;
using messages.down;
using messages.up;
using protobufdata;
using service.events;
using UnityEngine;

namespace army.model
{
    public class ArmyModel : Model
    {
        /// <summary>
        /// Receives the mercenary list, the player's own mercenary status, the returned page number
        /// and the page count; ArmyWatch and ArmyWatchMe replies both use it.
        /// </summary>
        public System.Action<List<YuanyangTeam>, int, int, int> armyWatchDone;
        /// <summary>
        /// Receives the NPC list and the next refresh time as an absolute millisecond value on the
        /// XTimer.GetTimer clock.
        /// </summary>
        public System.Action<List<YuanyangTeam>, int> npcWatchDone;
        public System.Action<YuanyangTeam> hireDone;
        /// <summary>
        /// Receives the player's new status after a join or quit succeeds.
        /// </summary>
        public System.Action<int> refreshStatus;
        /// <summary>
        /// Receives the reply's text entries, each passed through Proxies.notice.GetFsa, in their
        /// original order.
        /// </summary>
        public System.Action<string[]> noticeDone;
        public ArmyModel()
        {
        }

        public void ArmyWatch(int pagenum)
        {
            messages.up.ArmyWatch arg = new messages.up.ArmyWatch
            {
                pagenum = pagenum
            };
            // The page shown comes from the reply's pagenum, not from the number requested here.
            conn.Fetch(CMD.ArmyWatch, ResultArmyWatch, arg);
        }

        void ResultArmyWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.ArmyWatch watch = recv.param as messages.down.ArmyWatch;
                armyWatchDone(watch.army, watch.status, watch.pagenum, watch.pagecount);
            }
        }

        public void ArmyWatchMe()
        {
            messages.up.ArmyWatchMe arg = new messages.up.ArmyWatchMe();
            // The reply goes to the same armyWatchDone callback as ArmyWatch, so the view redraws
            // the same list and pager.
            conn.Fetch(CMD.ArmyWatchMe, ResultArmyWatchMe, arg);
        }

        void ResultArmyWatchMe(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.ArmyWatchMe watch = recv.param as messages.down.ArmyWatchMe;
                armyWatchDone(watch.army, watch.status, watch.pagenum, watch.pagecount);
            }
        }

        public void JoinArmy(int price)
        {
            messages.up.JoinArmy arg = new messages.up.JoinArmy
            {
                price = price
            };

            conn.Fetch(CMD.JoinArmy, ResultJoinArmy, arg);
        }

        void ResultJoinArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.JoinArmy watch = recv.param as messages.down.JoinArmy;
                refreshStatus(watch.status);
                // After a successful join, the panels at the Lv2 layer are closed.
                Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
            }
        }

        public void QuitArmy()
        {
            messages.up.QuitArmy arg = new messages.up.QuitArmy();
            conn.Fetch(CMD.QuitArmy, ResultQuitArmy, arg);
        }

        void ResultQuitArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.QuitArmy watch = recv.param as messages.down.QuitArmy;
                refreshStatus(watch.status);
            }
        }

        public void HireArmy(string roleid)
        {
            messages.up.HireArmy arg = new messages.up.HireArmy
            {
                roleid = roleid
            };
            conn.Fetch(CMD.HireArmy, ResultHireArmy, arg);
        }

        void ResultHireArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // UpdateAssets takes the whole reply and returns the awards that ShowAward
                // displays.
                var awards = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(awards);
                var down = recv.param as messages.down.HireArmy;
                // Passes the new helper and the reply's masterList2 to the carib proxy;
                // ArmyQueue.Show later reads masterList2 from that proxy.
                Proxies.carib.AddHelper(down.newHelper, down.masterList2);
                // Passes the updated entry so the view can redraw the card that was hired.
                hireDone(down.updateArmy);
            }
        }

        public void NpcArmyWatch()
        {
            messages.up.NpcArmyWatch arg = new messages.up.NpcArmyWatch();
            conn.Fetch(CMD.NpcArmyWatch, ResultNpcArmyWatch, arg);
        }

        void ResultNpcArmyWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.NpcArmyWatch watch = recv.param as messages.down.NpcArmyWatch;
                // lefttime is scaled by 1000 and added to the current timer to give an absolute
                // deadline; for example, lefttime 90 at timer 5000 gives 95000. The result is cast
                // to int.
                npcWatchDone(watch.army, (int)(watch.lefttime * 1000 + XTimer.GetTimer()));
            }
        }

        public void HireNpcArmy(int id, UpdateItem card)
        {
            var arg = new messages.up.HireNpcArmy
            {
                id = id
            };
            if (card != null)
            {
                // Only when a card is given, one unit of its stockId is added to the request's
                // stock list.
                arg.stocklist.Add(new messages.up.IdNum { id = card.stockId, num = 1 });
            }
            conn.Fetch(CMD.HireNpcArmy, ResultHireNpcArmy, arg);
        }

        void ResultHireNpcArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.HireNpcArmy;
                // Unlike ResultHireArmy, this passes the already cast down-message to
                // UpdateAssets.
                var awards = Proxies.player.UpdateAssets(down);
                Proxies.ani.ShowAward(awards);
                Proxies.carib.AddHelper(down.newHelper, down.masterList2);
                hireDone(down.updateArmy);
            }
        }

        public void RefreshNpcArmy()
        {
            messages.up.RefreshNpcArmy arg = new messages.up.RefreshNpcArmy();
            conn.Fetch(CMD.RefreshNpcArmy, ResultRefreshNpcArmy, arg);
        }

        void ResultRefreshNpcArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.RefreshNpcArmy;
                var awards = Proxies.player.UpdateAssets(down);
                Proxies.ani.ShowAward(awards);
                // A refresh also returns a new deadline, converted the same way as in
                // ResultNpcArmyWatch.
                npcWatchDone(down.army, (int)(down.lefttime * 1000 + XTimer.GetTimer()));
            }
        }

        public void GetArmyText()
        {
            messages.up.GetArmyText arg = new messages.up.GetArmyText();
            conn.Fetch(CMD.GetArmyText, ResultGetArmyText, arg);
        }

        void ResultGetArmyText(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.GetArmyText watch = recv.param as messages.down.GetArmyText;
                // The array has the same length and order as the reply's text list.
                string[] arr = new string[watch.text.Count];
                for (int i = 0; i < watch.text.Count; i++)
                {
                    arr[i] = Proxies.notice.GetFsa(watch.text[i]);
                }
                noticeDone(arr);
            }
        }
		public void FireArmy(int id)
        {
            messages.up.FireArmy arg = new messages.up.FireArmy
            {
                id = id
            };
            conn.Fetch(CMD.FireArmy, ResultFireArmy, arg);
        }

        void ResultFireArmy(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.FireArmy;
				// Passes the fired id and the reply's masterList2 to the carib proxy.
				Proxies.carib.RemoveHelper(down.id, down.masterList2);
            }
        }

    }
}
