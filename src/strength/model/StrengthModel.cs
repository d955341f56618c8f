/*
 * Builds and sends a strengthen request and handles the reply. Strengthen turns the material list
 * into stock-id and count pairs, skipping materials with no count, then adds the target stock id
 * and the tongbao option. If the reply passes the error check, assets are merged and animated, the
 * strengthen result is shown, and strengthDone runs. strengthDone therefore has to be assigned
 * before a reply arrives.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using framework.service;
using managers;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace strength.model
{
    public class StrengthModel : Model
    {
        public Action strengthDone;
        public StrengthModel()
        {
        }

        public void Strengthen(int stockid, List<StrengthMaterial> materialList, bool opt)
        {
            messages.up.Strengthen m = new messages.up.Strengthen();
            foreach (StrengthMaterial sequipM in materialList)
            {
                // Materials with count 0 are left out; for example, counts [2,0,1] send two pairs.
                if (sequipM.count > 0)
                {
                    messages.up.IdNum id = new messages.up.IdNum();
                    id.id = sequipM.item.stockId;
                    id.num = sequipM.count;
                    m.stocklist.Add(id);
                }
            }
            m.stockId = stockid;
            m.tongbaoOpt = opt;
            conn.Fetch(CMD.Strengthen, ResultStrengthen, m);
        }


        private void ResultStrengthen(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                messages.down.Strengthen message = recv.param as messages.down.Strengthen;
                var vo = Proxies.player.UpdateAssets(message);
                Proxies.ani.ShowAward(vo);
                Proxies.ani.ShowStrengthen(message.ending);
                strengthDone();
            }
        }
    }

    /// <summary>
    /// Pairs an item with the quantity picked for use as strengthening material.
    /// </summary>
    public class StrengthMaterial
    {
        public UpdateItem item;
        public int count;
        public int value;

        public StrengthMaterial(UpdateItem item)
        {
            this.item = item;
            // Copies the item's data value once, when the material is created.
            value = item.data.value;
        }
    }
}
