/*
 * Client-side model for the city exchange. Each public method builds an up message and sends it
 * through conn.Fetch with a private Result handler. That handler updates the shared player, ship
 * and goods proxies, then notifies the view. ExEnter hands its reply to the callback stored by the
 * call. Buy, unlock and sell results go out through the UpdateShip and UpdateBuy delegates, so the
 * owner must assign them before those replies arrive. Except for sell status 24, a reply that
 * fails Errors.CheckOk is dropped without touching state, and views keep their last values.
 */
using System;
using service;
using framework.mvc;
using service.events;
using uihandler;
using UnityEngine;
using messages;
using System.Collections.Generic;
using managers;
using framework.service;

namespace exchange.model
{
    public class ExchangeModel : global::framework.mvc.Model
    {
        /// <summary>
        /// Raised with the ship cargo list after a buy or sell reply, once the matching cached ship
        /// records have had their cargo overwritten.
        /// </summary>
        public System.Action<List<global::messages.down.SellInfo>> UpdateShip;
        /// <summary>
        /// Raised with the refreshed buy list after a buy or an unlock reply.
        /// </summary>
        public System.Action<List<global::messages.down.BuyInfo>> UpdateBuy;
        /// <summary>
        /// Holds only the callback of the latest ExEnter call; a second call before the first reply
        /// overwrites it, so both replies then reach the newer callback.
        /// </summary>
        global::System.Action<global::messages.down.ExEnter> exEnterDone;

        public ExchangeModel() : base()
        {
        }

        public void ExEnter(global::System.Action<global::messages.down.ExEnter> doneFunc)
        {
            this.exEnterDone = doneFunc;
            var par = new global::messages.up.ExEnter();
            // The city is read from the player's current zone at call time, so the request targets
            // wherever the player stands when ExEnter is called.
            par.cityid = global::managers.Proxies.player.vo.zone.cityid;
            conn.Fetch(global::messages.CMD.ExEnter, new System.Action<service.events.RecvEvent>(this.ResultExEnter),
                       par);
        }

        void ResultExEnter(global::service.events.RecvEvent recv)
        {
            if (global::framework.service.Errors.CheckOk(recv))
            {
                // The reply param is cast with as, so a reply of another type reaches the callback
                // as null.
                this.exEnterDone.Invoke(recv.param as global::messages.down.ExEnter);
            }
        }

        public void ExBuy(int goodsid)
        {
            var par = new global::messages.up.ExBuy();
            par.goodsid = goodsid;
            Debug.Log(goodsid);
            conn.Fetch(global::messages.CMD.ExBuy, new System.Action<service.events.RecvEvent>(this.ResultExBuy),
                       par);
        }

        void ResultExBuy(global::service.events.RecvEvent recv)
        {
            if (global::framework.service.Errors.CheckOk(recv))
            {
                var resData = recv.param as global::messages.down.ExBuy;
                var costList = new List<global::ani.PropItem>();
                var notice = new List<string>();
                // Only a positive saving adds an entry; zero or below leaves costList empty, so
                // neither the animation nor the chat line below runs.
                if (resData.saving > 0)
                {
                    var item = new global::ani.PropItem();
                    item.intro = string.Format(global::framwork.cc.C.c("船长技能节省{0}银币"), resData.saving);
                    item.type = global::ani.PropAniType.Type4;
                    costList.Add(item);
                    notice.Add(item.intro);
                }

                // The same entries feed both the prop animation and chat, so each bonus line
                // appears in both places.
                if (costList.Count > 0)
                {
                    global::managers.Proxies.ani.ShowPropAni(costList);
                    global::managers.Proxies.notice.NoticeToChat(notice);
                }

                // Cargo is written into the cached ship records before UpdateShip fires, so
                // listeners reading Proxies.ship already see the new loads.
                foreach (var info in resData.updateShip)
                {
                    var ship = global::managers.Proxies.ship.GetShip(info.shipid);
                    ship.cargo = info.cargo;
                }

                // UpdateAssets takes the whole reply and returns the asset change that ShowAward
                // then displays.
                var vo = global::managers.Proxies.player.UpdateAssets(resData);
                global::managers.Proxies.ani.ShowAward(vo);
                this.UpdateShip.Invoke(resData.updateShip);
                this.UpdateBuy.Invoke(resData.updateBuy);
                global::managers.Proxies.sound.ShowSound("购买货物");
            }
        }

        public void ExUnlock(int goodsid, int currency)
        {
            var par = new global::messages.up.ExUnlock();
            par.goodsid = goodsid;
            par.currency = currency;
            conn.Fetch(global::messages.CMD.ExUnlock, new System.Action<service.events.RecvEvent>(this.ResultExUnlock),
                       par);
        }

        void ResultExUnlock(global::service.events.RecvEvent recv)
        {
            if (global::framework.service.Errors.CheckOk(recv))
            {
                var data = recv.param as global::messages.down.ExUnlock;
                var vo = global::managers.Proxies.player.UpdateAssets(data);
                global::managers.Proxies.ani.ShowAward(vo);
                // Newly opened goods are merged into the goods proxy before UpdateBuy fires, so a
                // listener redrawing the buy list sees them as open.
                global::managers.Proxies.goods.UpdateOpen(data.openGoods);
                this.UpdateBuy.Invoke(data.updateBuy);
            }
        }

        /// <summary>
        /// The request carries no fields; nothing sent here chooses what is sold, and the reply
        /// carries the resulting ship cargo and asset changes.
        /// </summary>
        public void ExSell()
        {
            var par = new global::messages.up.ExSell();
            conn.Fetch(CMD.ExSell, new System.Action<service.events.RecvEvent>(this.ResultExSell), par);
        }

        void ResultExSell(global::service.events.RecvEvent recv)
        {
            // Status 24 is checked before CheckOk and shows its own notice, with the error text
            // for 24 filled with a camp name: sceneid 1 gives camp 2, and any other scene gives
            // camp 1.
            if (recv.status == 24)
            {
                var camp = Proxies.player.vo.zone.sceneid == 1 ? 2 : 1;
                Alert.ShowNotice(string.Format(global::framework.service.Errors.ReadError(24), global::managers.constant.CampType.GetCampName(camp)));
            }
            else
            {
                if (Errors.CheckOk(recv))
                {
                    // Assets are applied from the untyped param before the cast below, and the
                    // money gained also drives a separate money animation.
                    var vo = Proxies.player.UpdateAssets(recv.param);
                    Proxies.ani.ShowAward(vo);
                    Proxies.ani.ShowMoneyAni(vo.money);

                    var resData = recv.param as global::messages.down.ExSell;
                    var costList = new List<global::ani.PropItem>();
                    var notice = new List<string>();
                    // Each bonus with a positive value adds one entry, in the order kungfu, VIP,
                    // yy, badge; kungfuProfit 50 and vipProfit 20 with the rest 0 give two
                    // entries, shown in that order.
                    if (resData.kungfuProfit > 0)
                    {
                      var item = new global::ani.PropItem();
                        item.intro = string.Format(global::framwork.cc.C.c("船长技能额外获利{0}银币"), resData.kungfuProfit);
                        item.type = global::ani.PropAniType.Type4;
                        costList.Add(item);
                        notice.Add(item.intro);
                    }

                    if (resData.vipProfit > 0)
                    {
                      var item = new global::ani.PropItem();
                        item.intro = string.Format(global::framwork.cc.C.c("VIP额外获利{0}银币"), resData.vipProfit);
                        item.type = global::ani.PropAniType.Type4;
                        costList.Add(item);
                        notice.Add(item.intro);
                    }

                    if (resData.yyProfit > 0)
                    {
                      var item = new global::ani.PropItem();
                        item.intro = string.Format(global::framwork.cc.C.c("加勒比额外获利{0}银币"), resData.yyProfit);
                        item.type = global::ani.PropAniType.Type4;
                        costList.Add(item);
                        notice.Add(item.intro);
                    }

                    if (resData.badgeProfit > 0)
                    {
                      var item = new global::ani.PropItem();
                        item.intro = string.Format(global::framwork.cc.C.c("纹章额外获利{0}银币"), resData.badgeProfit);
                        item.type = global::ani.PropAniType.Type4;
                        costList.Add(item);
                        notice.Add(item.intro);
                    }

                    if (costList.Count > 0)
                    {
                        Proxies.ani.ShowPropAni(costList);
                        Proxies.notice.NoticeToChat(notice);
                    }

                    // As in a buy, cargo is written to the cached ships before UpdateShip fires.
                    foreach (var info in resData.updateShip)
                    {
                        var ship = Proxies.ship.GetShip(info.shipid);
                        ship.cargo = info.cargo;
                    }

                    this.UpdateShip.Invoke(resData.updateShip);
                    // The newbie check runs after the sale has been applied, so its chat note is
                    // added on top of the normal result rather than replacing it.
                    if (Proxies.player.IsNewbie())
                    {
                        Proxies.notice.NoticeToChat(framwork.cc.C.c("新手教学阶段不能获得贸易经验，请先完成主线任务"));
                    }
                }
            }
        }
	}
}
