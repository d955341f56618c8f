using System;
using framework.mvc;
using framework.service;
using managers;
using messages;
using service.events;

namespace ship.model
{
    /// <summary>
    /// Ship and captain experience: using experience cards, and raising a ship at once to its
    /// level cap for gold.
    /// </summary>
    public class ShipLvUpModel : Model
    {
        /// <summary>
        /// Runs after a use of experience cards succeeds.
        /// </summary>
        public Action useDone;

        private Action upgradeDone;

        public ShipLvUpModel() : base()
        {
        }

        public void UseShipExp(messages.up.UseShipExp up)
        {
            conn.Fetch(CMD.UseShipExp, ResultUseExp, up);
        }

        public void UseCaptainExp(messages.up.UseCaptainExp up)
        {
            conn.Fetch(CMD.UseCaptainExp, ResultUseExp, up);
        }

        /// <summary>
        /// Both replies carry the updated ships (and captains) and the spent cards, which
        /// UpdateAssets applies.
        /// </summary>
        private void ResultUseExp(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(award);
                if (useDone != null)
                {
                    useDone();
                }
            }
        }

        /// <summary>
        /// Raises the ship to its level cap; done, when given, runs after the reply is applied.
        /// Only the latest done is kept.
        /// </summary>
        public void Upgrade(int shipid, Action done = null)
        {
            upgradeDone = done;
            messages.up.Upgrade up = new messages.up.Upgrade();
            up.shipid = shipid;
            conn.Fetch(CMD.Upgrade, ResultUpgrade, up);
        }

        private void ResultUpgrade(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                // The reply carries the upgraded ship and the gold left.
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(award);
                if (upgradeDone != null)
                {
                    upgradeDone();
                }
            }
        }
    }
}
