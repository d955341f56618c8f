/*
 * Holds client state for zhengba and exchanges messages with the server through conn. Init
 * subscribes to update pushes and requests entry. The entry reply stores data and invokes done, so
 * done must be set before Init. Pushes count only while data has status 1. Each accepted push
 * finds the local player on side A, then side B, and calls rankUpdate. Dispose removes the
 * listener, and Clear sends a leave message.
 */
using framework.mvc;
using System;
using System.Linq;
using com.jallevia.events;
using service.events;
using framework.service;
using managers;
using messages;
using messages.up;
using messages.down;
using managers.vo;

namespace zhengba.model
{
    public class ZhengbaModel : Model
    {
        /// <summary>
        /// Stays null until an entry reply succeeds.
        /// </summary>
        public messages.down.ZhengbaEnter data;
        public Action done;
        public Action rankUpdate;
        public messages.down.ZhengbaUIUpdate.RankInfo myRole;
        /// <summary>
        /// True only when the player was found on side A; a match on B leaves it false.
        /// </summary>
        public bool isAmyRole;
        public ZhengbaModel()
        {

        }

        public void Init()
        {
            conn.AddEventListener(CMD.ZhengbaUIUpdate, ResultZhengbaUIUpdate);
            ZhengbaEnter();
        }

        public void Dispose()
        {
            conn.RemoveEventListener(CMD.ZhengbaUIUpdate, ResultZhengbaUIUpdate);
        }

        public void Clear()
        {
            ZhengbaLeave();
        }

        private void ResultZhengbaUIUpdate(Event e)
        {
            if (data == null || data.status != 1)
            {
                return;
            }
            var recv = e as RecvEvent;
            var cmd = recv.param as messages.down.ZhengbaUIUpdate;

            // FirstOrDefault yields null when the player's roleid is absent from A.
            myRole = cmd.A.FirstOrDefault((a) => { return a.roleid == Proxies.player.vo.roleid; });
            if (myRole != null)
            {
                isAmyRole = true;
            }
            else { isAmyRole = false; }

            if (myRole == null)
            {
                myRole = cmd.B.FirstOrDefault((b) => { return b.roleid == Proxies.player.vo.roleid; });
            }
            if (myRole != null)
            {
                // Invoked without a null check, so rankUpdate must be assigned before any push
                // arrives.
                rankUpdate();
            }
        }

        public void ZhengbaEnter()
        {
            var req = new messages.up.ZhengbaEnter();
            conn.Fetch(CMD.ZhengbaEnter, ResultZhengbaEnter, req);
        }

        void ResultZhengbaEnter(RecvEvent recv)
        {
            // On a failed reply, data keeps its old value and done is not called.
            if (Errors.CheckOk(recv))
            {
                data = recv.param as messages.down.ZhengbaEnter;
                done();
            }
        }

        public void ZhengbaLeave()
        {
            var req = new messages.up.ZhengbaLeave();
            // Sent without a reply handler, unlike Enter, Dare and FightWatch, which use Fetch
            // with callbacks.
            conn.Send(CMD.ZhengbaLeave, req);
        }
        void ResultZhengbaLeave(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var cmd = recv.param as messages.down.ZhengbaLeave;
            }
        }
        public void ZhengbaDare(string roleid)
        {
            var req = new messages.up.ZhengbaDare();
            req.roleid = roleid;
            conn.Fetch(CMD.ZhengbaDare, ResultZhengbaDare, req);
        }

        void ResultZhengbaDare(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var cmd = recv.param as messages.down.ZhengbaDare;
                // The assets gained from the reply are shown as an award, and then Zhengba.Show is
                // passed to the fight proxy's Save.
                var award = Proxies.player.UpdateAssets(cmd);
                Proxies.ani.ShowAward(award);

                Proxies.fight.Save(Zhengba.Show);
            }
        }

        public void FightWatch(string sid)
        {
            messages.up.FightWatch req = new messages.up.FightWatch();
            req.fightId = sid;
            conn.Fetch(CMD.FightWatch, ResultFightWatch, req);
        }

        void ResultFightWatch(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // Unlike the dare reply, the raw param goes to UpdateAssets without a cast.
                var award = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(award);

                Proxies.fight.Save(Zhengba.Show);
            }
        }
    }
}
