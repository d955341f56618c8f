/*
 * Sends jewel and badge crafting requests to the server and applies the replies. Each public
 * method packs the recipe id and stock list into an up message and passes a result callback to
 * conn.Fetch. On a successful reply the callback updates player assets and plays the award and
 * product animations.
 */
using framework.mvc;
using framework.service;
using managers;
using messages;
using messages.up;
using service.events;
using System.Collections.Generic;
using uihandler;
using messages.down;
using IdNum = messages.up.IdNum;

namespace jewellery.model
{
    public class JewelModel : Model
    {

        public JewelModel()
        {

        }

        public void JewelCombo(int id,List<IdNum> stocklist)
        {
            var jc=new messages.up.JewelCombo();
            jc.stocklist.AddRange(stocklist);
            jc.id = id;
            conn.Fetch(CMD.JewelCombo, ResultJewelCombo, jc);
        }

        /// <summary>
        /// Errors.CheckOk gates the whole result; on failure nothing is updated here.
        /// </summary>
        void ResultJewelCombo(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                var data = recv.param as messages.down.JewelCombo;
                var vo=Proxies.player.UpdateAssets(data);

                Proxies.ani.ShowAward(vo);

                Proxies.ani.ShowJewellery(data.product);
            }
        }


        public void BadgeCombo(int id, List<IdNum> stocklist)
        {
            var bc = new messages.up.BadgeCombo();
            bc.stocklist.AddRange(stocklist);
            bc.id = id;
            conn.Fetch(CMD.BadgeCombo, ResultBadgeCombo, bc);
        }


        void ResultBadgeCombo(RecvEvent recv)
        {
            if (Errors.CheckOk(recv, true))
            {
                var data = recv.param as messages.down.BadgeCombo;

                // The open-badge list is replaced rather than appended, so it matches the server's
                // list exactly and IsBadgeOpen sees the new badge without duplicates.
                Proxies.carib.data.openBadge.Clear();
                Proxies.carib.data.openBadge.AddRange(data.openBadge);

                var vo = Proxies.player.UpdateAssets(data);

                Proxies.ani.ShowAward(vo);
                Proxies.ani.ShowBadge(data.product);
            }
        }

    }
}
