using System.Collections.Generic;
using framework.mvc;
using framework.service;
using managers;
using messages;
using service.events;

namespace ship.model
{
    /// <summary>
    /// The fleet: which ships sail. The ship proxy holds the fleet; this model asks the server to
    /// change it.
    /// </summary>
    public class FleetModel : Model
    {
        private List<int> sentList;

        public FleetModel() : base()
        {
        }

        /// <summary>
        /// Asks for the fleet to become these shipids, in this order. On success the ship proxy
        /// takes them over.
        /// </summary>
        public void ReplaceShip(List<int> ids)
        {
            sentList = ids;
            messages.up.ReplaceShip up = new messages.up.ReplaceShip();
            up.masterList.AddRange(ids);
            conn.Fetch(CMD.ReplaceShip, ResultReplaceShip, up);
        }

        private void ResultReplaceShip(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                Proxies.ship.UpdateMaster(sentList);
            }
        }
    }
}
