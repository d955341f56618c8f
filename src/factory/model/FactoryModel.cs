/*
 * Sends the general shipyard requests: the build tree, one yard entry and a build order. Tree and
 * yard replies go to callbacks supplied by the caller once Errors.CheckOk passes. Compose applies
 * its result to the local stores and closes Lv1 panels. A failed yard request also closes Lv1
 * panels, which dismisses the screen that asked for it.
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
    using service.events;

    public class FactoryModel : Model
    {
        /// <summary>
        /// Must be set before the UpgradeTree reply arrives.
        /// </summary>
        public System.Action<messages.down.UpgradeTree> resultTreeFunc;
        private System.Action<messages.down.Boatyard> boatyardDone;

        /// <summary>
        /// 获取造船树数据
        /// </summary>
        public void UpgradeTree(bool isBirth)
        {
            var m = new messages.up.UpgradeTree();
            m.isBirth = isBirth;
            conn.Fetch(messages.CMD.UpgradeTree, ResultUpgradeTree, m);
        }

        private void ResultUpgradeTree(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                var data = recv.param as messages.down.UpgradeTree;
                this.resultTreeFunc(data);
            }
        }
        //获取工坊升阶船数据
        public void Boatyard(int id,Action<messages.down.Boatyard> doneFunc)
        {
            // The callback is stored on each call, so if a second Boatyard request is sent before
            // the first replies, both replies go to the newer callback.
            this.boatyardDone = doneFunc;
            var m = new messages.up.Boatyard();
            m.id = id;
            conn.Fetch(messages.CMD.Boatyard, ResultBoatyard, m);
        }

        private void ResultBoatyard(service.events.RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                var data = recv.param as messages.down.Boatyard;
                this.boatyardDone(data);
            }
            else
            {
                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
            }
        }

        //发送合成
        public void Compose(int shipsn, int makeNum, List<int> myMaterialShiplist,List<messages.up.IdNum> myMaterialItemList)
        {
            // makeNum lets one order build several copies, unlike ComposeYY, which sends no count.
            messages.up.Compose msg = new messages.up.Compose();
            msg.id = shipsn;
            msg.shiplist.AddRange(myMaterialShiplist);           
            msg.stocklist.AddRange(myMaterialItemList);
            msg.count = makeNum;
            conn.Fetch(messages.CMD.Compose, ResultCompose, msg);
        }

        private void ResultCompose(service.events.RecvEvent recv)
        {
            // Follows the same sequence as ComposeYY in Factory21Model: assets, removed and new
            // ships, captain links, freed equipment and captains, the animation, replaced ships,
            // then closing Lv1.
            if (Errors.CheckOk(recv, true))
            {
                messages.down.Compose data = recv.param as messages.down.Compose;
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
                        Proxies.captain.GetCaptain(a.captain).shipid = a.shipid;
                    }
                }
                Proxies.ship.UpdateMaster(data.masterList);

                foreach (int itemid in data.idleEquiplist)
                {
                    var e = Proxies.item.GetItemByStock(itemid);
                    if (e != null)
                    {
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
                //被更新的船只
                foreach (var a in data.updateShiplist)
                {
                    Proxies.ship.ReplaceShip(a);
                }
                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
            }
        }
    }
}
