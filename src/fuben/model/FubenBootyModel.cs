/*
 * Sends the loot-phase requests to the server and routes the replies. Pick, undo and transfer
 * replies pass changed booty lists to the UpdateTreasure callback, which the panel must set first.
 * The TreasureEnd reply replaces the player's stored treasure lists and opens the next screen.
 */
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using messages.up;
using service.events;
using System.Collections.Generic;

namespace fuben.model
{
    public class FubenBootyModel : Model
    {
        /// <summary>
        /// Receives (changed dropped items, changed own slots). The second list is null for
        /// transfer replies.
        /// </summary>
        public System.Action<List<Booty>, List<Booty>> UpdateTreasure;

        public void TreasureTransfer(List<int> idList)
        {
            var up = new messages.up.TreasureTransfer();
            for (int i = 0; i < idList.Count; i++)
            {
                var id = idList[i];
                up.idlist.Add(id);
            }
            conn.Fetch(CMD.TreasureTransfer, ResultTreasureTransfer, up);
        }

        private void ResultTreasureTransfer(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.TreasureTransfer;
                // Transfer only changes the dropped list, so own slots are left untouched. The
                // returned assets are then added to the player and shown as an award.
                UpdateTreasure(down.updateRawTreasure, null);
                var award = managers.Proxies.player.UpdateAssets(down);
                managers.Proxies.ani.ShowAward(award);
            }
        }

        /// <summary>
        /// Single-id form used when one icon is clicked. The list form below is used for a full
        /// loot pick.
        /// </summary>
        public void TreasureChoose(int id)
        {
            var up = new messages.up.TreasureChoose();
            up.idlist.Add(id);
            conn.Fetch(CMD.TreasureChoose, ResultTreasureChoose, up);
        }

        public void TreasureChoose(List<int> idList)
        {
            var up = new messages.up.TreasureChoose();
            for (int i = 0; i < idList.Count; i++)
            {
                var id = idList[i];
                up.idlist.Add(id);
            }
            conn.Fetch(CMD.TreasureChoose, ResultTreasureChoose, up);
        }

        private void ResultTreasureChoose(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.TreasureChoose;
                UpdateTreasure(down.updateRawTreasure, down.updateTreasure);
            }
        }

        public void TreasureUndo(int id)
        {
            var up = new messages.up.TreasureUndo();
            up.id = id;
            conn.Fetch(CMD.TreasureUndo, ResultTreasureUndo, up);
        }

        private void ResultTreasureUndo(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.TreasureUndo;
                UpdateTreasure(down.updateRawTreasure, down.updateTreasure);
            }
        }

        /// <summary>
        /// Ends the loot phase. Unlike the other requests, its reply never calls UpdateTreasure, so
        /// it also works on a model without that callback set.
        /// </summary>
        public void TreasureEnd()
        {
            var up = new messages.up.TreasureEnd();
            conn.Fetch(CMD.TreasureEnd, ResultTreasureEnd, up);
        }

        private void ResultTreasureEnd(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                var down = recv.param as messages.down.TreasureEnd;
                var player = managers.Proxies.player;
                // The player's treasure and rawTreasure lists are cleared and refilled in place
                // with the server's lists, not replaced, so other holders of these list objects
                // see the new contents.
                player.vo.treasure.Clear();
                for (int i = 0; i < down.treasure.Count; i++)
                {
                    var booty = down.treasure[i];
                    player.vo.treasure.Add(booty);
                }
                new map.TreasureTips();
                player.vo.rawTreasure.Clear();
                for (int i = 0; i < down.rawTreasure.Count; i++)
                {
                    var booty = down.rawTreasure[i];
                    player.vo.rawTreasure.Add(booty);
                }
                // New players skip the result panel: every Lv1 panel is closed and the follow-up
                // dialog runs directly. Everyone else gets FubenEnd with the run's numbers.
                if (player.IsNewbie())
                {
                    framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);
                    fuben.FubenEnd.FubenEndDialog(down.leftBoss);
                }
                else
                {
                    fuben.FubenEnd.Show(down.fubenid, down.leftBoss, down.oldPassNum, down.passNum);
                }
            }
        }
    }
}
