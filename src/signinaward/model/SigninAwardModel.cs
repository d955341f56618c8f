/*
 * Sends the sign-in claim request and applies the reply. If the reply passes the error check, the
 * returned id and status update the player's sign record, and the granted assets are merged and
 * animated. The update callback given at construction then refreshes the owner's view. A failed
 * reply does not call the callback.
 */
using System;
using framework.mvc;
using managers;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace signinaward.model
{
    public class SigninAwardModel : Model
    {
        private Action update;

        public SigninAwardModel(Action Update)
        {
            update = Update;
        }

        public void SignAward()
        {
            messages.up.SignAward mfd = new messages.up.SignAward();
            conn.Fetch(CMD.SignAward, ResultSignAward, mfd);
        }

        private void ResultSignAward(RecvEvent recv)
        {
            if (framework.service.Errors.CheckOk(recv, true))
            {
                messages.down.SignAward m = recv.param as messages.down.SignAward;
                Proxies.player.UpdateSign(m.id, m.status);
                managers.vo.AwardVo vo = Proxies.player.UpdateAssets(m);
                Proxies.ani.ShowAward(vo);
                update();
            }
        }
    }
}
