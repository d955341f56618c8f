/*
 * Buys trade permits with one server request. If the reply passes the error check, the granted
 * assets are merged into the player and shown with the award animation. The model holds no state
 * and has no callback.
 */
using framework.mvc;
using framework.service;
using managers;
using managers.vo;
using messages.down;
using messages.up;
using service.events;

namespace snum
{
    public class SnumAddModel:Model
    {
        public SnumAddModel()
        {
        }

        public void ExAddSnum()
        {
            messages.up.ExAddSnum m = new messages.up.ExAddSnum();
            conn.Fetch(messages.CMD.ExAddSnum, ResultExAddSnum, m);
        }

        private void ResultExAddSnum(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.ExAddSnum m = recv.param as messages.down.ExAddSnum;
                var vo = Proxies.player.UpdateAssets(m);
                Proxies.ani.ShowAward(vo);
            }
        }
        
    }
}
