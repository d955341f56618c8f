/*
 * Sends the capacity-upgrade request for one captain and applies a successful reply. The updated
 * captain goes back to the captain proxy, any new upgrade record is appended to the carib data
 * list, asset changes are shown as an award, and an upgrade animation plays with the captain's
 * body sprite. Replies that fail Errors.CheckOk change nothing.
 */
namespace caribcapacity.model
{
    using framework.mvc;
    using framework.service;
    using managers;
    using messages;
    using messages.down;
    using messages.up;
    using service.events;

    public class CapacityModel : Model
    {
        public void UpCapacity(int captainid)
        {
            messages.up.UpCapacity up = new messages.up.UpCapacity();
            // The request carries captainid, while the reply's captain is matched to config data
            // by its id.
            up.captainid = captainid;
            conn.Fetch(CMD.UpCapacity, ResultUpCapacity, up);
        }

        private void ResultUpCapacity(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                messages.down.UpCapacity upRange = recv.param as messages.down.UpCapacity;

                Proxies.captain.UpdateCaptain(upRange.updateCaptain);
                if (upRange.upCapacityInfo != null)
                {
                    // Appended rather than replaced, so repeated upgrades accumulate entries in
                    // the shared list; skipped when the reply has none.
                    Proxies.carib.data.upCapacitylist.Add(upRange.upCapacityInfo);
                }

                managers.vo.AwardVo aw = Proxies.player.UpdateAssets(upRange);
                Proxies.ani.ShowAward(aw);

                protobufdata.Param.Commando comman = managers.data.CaptainData.GetCommando(upRange.updateCaptain.id);
                string resid;
                // Same fallback as Caribcapacity.SelectCaptain: the default lead sprite for the
                // captain's sex when no commando body resource exists.
                if (comman == null || string.IsNullOrEmpty(comman.bodyresid))
                {
                    resid = managers.data.ResidData.GetLead(upRange.updateCaptain.sex);
                }
                else
                {
                    resid = comman.bodyresid;
                }
                Proxies.ani.ShowUpCapacity(resid);
            }
        }

    }


}
