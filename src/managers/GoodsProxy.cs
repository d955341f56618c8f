/*
 * Tracks which goods and formulas the player has unlocked, kept as id lists on the player data,
 * and sends the city request with a one-shot callback.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using messages;
using messages.up;
using messages.down;
using service.events;
using managers.constant;
using framework.service;
using System.Linq;

namespace managers
{
    public class GoodsProxy : Model
    {
        public int tipsBuyGoods;//悬赏八折买物
        private Action<messages.down.EpCity> epDoneFunc;

        public GoodsProxy()
        {

        }

        public bool IsOpen(int goodsid)
        {
            return Proxies.player.vo.openGoods.Contains(goodsid);
        }

        public bool IsFormulaOpen(int formulaId)
        {
            return Proxies.player.vo.openFormula.Contains(formulaId);
        }

        /// <summary>
        /// Returns the first new id missing from the old list, but only when the new list is
        /// longer: old [1, 2] and new [1, 2, 5] give 5, equal or shorter lists give 0. The stored
        /// list is refilled in place, so other holders of it see the new ids.
        /// </summary>
        public int UpdateOpen(List<int> goodses)
        {
            int newOpenGoodid = 0;
            var oldIds = Proxies.player.vo.openGoods;
            if (goodses.Count > oldIds.Count)
            {
                foreach (var goodsid in goodses)
                {
                    if (!oldIds.Contains(goodsid))
                    {
                        newOpenGoodid = goodsid;
                        break;
                    }
                }
            }
            Proxies.player.vo.openGoods.Clear();
            Proxies.player.vo.openGoods.AddRange(goodses);
            return newOpenGoodid;
        }

        public void UpdateFormula(List<int> formulaList)
        {
            Proxies.player.vo.openFormula.Clear();
            Proxies.player.vo.openFormula.AddRange(formulaList);
        }

        public void EpCity(int cityid, Action<messages.down.EpCity> doneFunc)
        {
            // The callback runs with the server reply and is cleared only when the reply passes
            // the error check.
            this.epDoneFunc = doneFunc;
            messages.up.EpCity epCity = new messages.up.EpCity();
            epCity.cityid = cityid;
            conn.Fetch(CMD.EpCity, ResultEpCity, epCity);
        }

        void ResultEpCity(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                this.epDoneFunc.Invoke(recv.param as messages.down.EpCity);
                this.epDoneFunc = null;
            }
        }
    }
}
