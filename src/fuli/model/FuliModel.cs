/*
 * Sends the two claim requests made by these sections and applies their replies. Each handler acts
 * only when Errors.CheckOk accepts the reply. It then updates player data, applies the assets and
 * plays the award animation; the vip reply also refreshes the menu's vip display.
 */
using System;
using framework.mvc;
using messages;
using messages.up;
using managers;
using messages.down;

namespace fuli.model
{
    public class FuliModel : Model
    {
        public FuliModel()
        {

        }

        /// <summary>
        /// A single slot, so a second LevelTaskSubmit before the first reply replaces the callback.
        /// It is called only on success and without a null check, so it must be non-null.
        /// </summary>
        System.Action subDone;

        internal void GetFuliVip()
        {
            messages.up.GetFuliVip send = new messages.up.GetFuliVip();
            conn.Fetch(CMD.GetFuliVip, ResultGetFuliVip, send);
        }
        void ResultGetFuliVip(service.events.RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv, true))
            {
                messages.down.GetFuliVip info = recv.param as messages.down.GetFuliVip;
                Proxies.player.UpdateFuliVip(info.fuliVip);
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(info);
                Proxies.ani.ShowAward(award);
                Proxies.menu.ShowVip();
            }
        }
        public void LevelTaskSubmit(Action doneAction)
        {
            subDone = doneAction;
            messages.up.LevelTaskSubmit send = new messages.up.LevelTaskSubmit();
            conn.Fetch(CMD.LevelTaskSubmit, ResultLevelTaskSubmit, send);
        }

        void ResultLevelTaskSubmit(service.events.RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv, true))
            {
                messages.down.LevelTaskSubmit info = recv.param as messages.down.LevelTaskSubmit;


                // Task state is updated before subDone runs, so FuliLv.Show, passed in as the
                // callback, reads the next task.
                Proxies.player.UpdateLevelTask(info.updateLevelTask, info.nextLevelTask);


                managers.vo.AwardVo award = Proxies.player.UpdateAssets(info);
                Proxies.ani.ShowAward(award);


                subDone();
            }
        }
    }
}
