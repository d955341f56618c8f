/*
 * Sends the three requests behind the ship 21 and 29 screens and routes each reply. BoatyardYY and
 * ComposeProgressYY hand their results to the public doneFunc and progressDone callbacks, which
 * callers must set before the reply arrives. ComposeYY applies the build result to the local
 * player, ship, captain and item stores itself. Replies that fail Errors.CheckOk are dropped, and
 * no callback is called.
 */
namespace factory.model
{
    using framework;
    using framework.gui;
    using framework.mvc;
    using framework.service;
    using framework.utils;
    using managers;
    using messages;
    using messages.down;
    using messages.up;
    using System;
    using System.Collections.Generic;

    public class Factory21Model : Model
    {
        /// <summary>
        /// Each callback has a single target, so whichever object assigned it last receives every
        /// later reply.
        /// </summary>
        public System.Action<messages.down.BoatyardYY> doneFunc;
        public System.Action<messages.down.ComposeProgressYY> progressDone;

        public void BoatyardYY(bool bl)
        {
            messages.up.BoatyardYY boatyardYY = new messages.up.BoatyardYY();
            // True maps to ship id 21 and false to 29, the same mapping ComposeProgressYY uses.
            if (bl == true)
            {
                boatyardYY.id = 21;
            }
            else
            {
                boatyardYY.id = 29;
            }
            conn.Fetch(CMD.BoatyardYY, ResultBoatyardYY, boatyardYY);
        }

        private void ResultBoatyardYY(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.BoatyardYY data = (recv.param as messages.down.BoatyardYY);
                doneFunc(data);
            }
        }

        /// <summary>
        /// Pages start at 1 as callers use them: they begin at 1 and step by one.
        /// </summary>
        public void ComposeProgressYY(int page, bool bl)
        {
            messages.up.ComposeProgressYY composeProgressYY = new messages.up.ComposeProgressYY();
            composeProgressYY.id = bl ? 21 : 29;
            composeProgressYY.pagenum = page;
            conn.Fetch(CMD.ComposeProgressYY, this.ResultComposeProgressYY, composeProgressYY);
        }

        private void ResultComposeProgressYY(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.ComposeProgressYY data = recv.param as messages.down.ComposeProgressYY;
                this.progressDone(data);
            }
        }

        /// <summary>
        /// shipsn is the ship to build; the two lists name the owned ships and stock items spent as
        /// material.
        /// </summary>
        public void ComposeYY(int shipsn, List<int> myMaterialShiplist, List<messages.up.IdNum> myMaterialItemList)
        {
            messages.up.ComposeYY msg = new messages.up.ComposeYY();
            msg.id = shipsn;
            msg.shiplist.AddRange(myMaterialShiplist);
            msg.stocklist.AddRange(myMaterialItemList);
            conn.Fetch(messages.CMD.ComposeYY, ResultComposeYY, msg);
        }

        /// <summary>
        /// On success the handler updates assets, removes consumed ships, adds new ships and links
        /// their captains, and frees equipment and captains whose ship is gone. It then plays the
        /// build animation for the first new ship, replaces changed ships and closes Lv1 panels.
        /// </summary>
        private void ResultComposeYY(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.ComposeYY data = recv.param as messages.down.ComposeYY;
                Proxies.player.UpdateAssets(recv.param);
                foreach (int i in data.removeShiplist)
                {
                    Proxies.ship.RemoveShip(i);
                }
                foreach (var a in data.newShiplist)
                {
                    Proxies.ship.AddShip(a);
                    //新船携带船长
                    if (a.captain != 0)
                    {
                        // A new ship that arrives with a captain gets that captain pointed at its
                        // ship id, so the two stay linked.
                        Proxies.captain.GetCaptain(a.captain).shipid = a.shipid;
                    }
                }
                Proxies.ship.UpdateMaster(data.masterList);

                foreach (int itemid in data.idleEquiplist)
                {
                    var e = Proxies.item.GetItemByStock(itemid);
                    if (e != null)
                    {
                        // Stock items that are not found locally are skipped.
                        e.shipid = 0;
                    }
                }
                //有空闲船员
                foreach (var j in data.idleCaptainlist)
                {
                    Proxies.captain.GetCaptain(j).shipid = 0;
                }
                Proxies.ship.UpdateMaster(data.masterList);
                ani.ShipAni.Show(data.newShiplist[0].id);
                foreach (var a in data.updateShiplist)
                {
                    Proxies.ship.ReplaceShip(a);
                }
                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
            }
        }
    }
}
