#if (UNITY_EDITOR || UNITY_ANDROID || UNITY_WEBGL || UNITY_WII || UNITY_IOS || UNITY_PSP || UNITY_XBOX || UNITY_WIN) && !(UNITY_IPHONE)
#endif

using framwork.cc;
using framework.gui;

using managers.data;
using managers;
using uihandler;
using utils;
using static protobufdata.Param;

using Object = System.Object;
using String = System.String;
using managers.vo;
using messages.up;
using managers.constant;
using framework.service;
using messages.down;
using System.Collections.Generic;
using System;
using exchange.model;
using messages;
using service.events;
using ani;

namespace exchange.model {

	public class CaribExchangeModel : framework.mvc.Model {

        Action exEnterDone;
        public Action<List<SellInfo>> UpdateShip;
        public messages.down.ExEnterYY data;

        public void ExEnterYY(Action done) {
            exEnterDone = done;
            var msg = new messages.up.ExEnterYY();
            msg.cityid = Proxies.player.vo.zone.cityid;
            conn.Fetch(CMD.ExEnterYY, ResultExEnterYY, msg);
        }

        void ResultExEnterYY(RecvEvent recv) {
            if (Errors.CheckOk(recv)) {
                data = recv.param as messages.down.ExEnterYY;
                exEnterDone();
            }
        }

        public void ExSellYYForced() {
            messages.up.ExSellYY msg = new messages.up.ExSellYY();
            msg.isForced = true;
            conn.Fetch(CMD.ExSellYY, ResultExSellYY, msg);
        }

        public void ExSellYY() {
            messages.up.ExSellYY msg = new messages.up.ExSellYY();
            msg.isForced = false;
            conn.Fetch(CMD.ExSellYY, ResultExSellYY, msg);
        }

        void ResultExSellYY(RecvEvent recv) {
            if (recv.status == 24) {
                var toCampId = Proxies.player.vo.zone.sceneid == 1 ? 2 : 1;
                Alert.ShowNotice(string.Format(Errors.ReadError(24), CampType.GetCampName(toCampId)));
            } else if (Errors.CheckOk(recv)) {
                var getAssets = Proxies.player.UpdateAssets(recv.param);
                Proxies.ani.ShowAward(getAssets);
                Proxies.ani.ShowMoneyAni(getAssets.money);
                var msg = recv.param as messages.down.ExSellYY;
                data.needNum = msg.needNum;
                foreach (var item in msg.updateShip) {
                    var ship = Proxies.ship.GetShip(item.shipid);
                    ship.cargo = item.cargo;
                }
                var tips = new List<PropItem>();
                var noticesTips = new List<String> ();

                if (msg.kungfuProfit > 0) {
                    var prop = new PropItem();
                    prop.intro = string.Format(C.c("船长技能额外获利{0}银币"), msg.kungfuProfit);
                    prop.type = PropAniType.Type4;
                    tips.Add(prop);
                    noticesTips.Add(prop.intro);
                }
                if (msg.vipProfit > 0) {
                    var prop = new PropItem();
                    prop.intro = string.Format(C.c("VIP额外获利{0}银币"), msg.vipProfit);
                    prop.type = PropAniType.Type4;
                    tips.Add(prop);
                    noticesTips.Add(prop.intro);
                }
                if (msg.yyProfit > 0) {
                    var prop = new PropItem();
                    prop.intro = string.Format(C.c("加勒比额外获利{0}银币"), msg.yyProfit);
                    prop.type = PropAniType.Type4;
                    tips.Add(prop);
                    noticesTips.Add(prop.intro);
                }
                if (msg.governorProfit > 0) {
                    var prop = new PropItem();
                    prop.intro = string.Format(C.c("城主额外获利{0}银币"), msg.governorProfit);
                    prop.type = PropAniType.Type4;
                    tips.Add(prop);
                    noticesTips.Add(prop.intro);
                }
                if (msg.badgeProfit > 0) {
                    var prop = new PropItem();
                    prop.intro = string.Format(C.c("纹章额外获利{0}银币"), msg.badgeProfit);
                    prop.type = PropAniType.Type4;
                    tips.Add(prop);
                    noticesTips.Add(prop.intro);
                }
                if (tips.Count > 0) {
                    Proxies.ani.ShowPropAni(tips);
                    Proxies.notice.NoticeToChat(noticesTips);
                }
                data.needNum = msg.needNum;
                UpdateShip(msg.updateShip);
            }
        }
    }



    public class CaribExRankModel : framework.mvc.Model {
        readonly Dictionary<int, messages.down.ExWatchYY> pool = new Dictionary<int, messages.down.ExWatchYY>();
        public Action<messages.down.ExWatchYY> update;

        public void ExWatchYY(int cityid, int day) {
            if (pool.ContainsKey(day)) {
                update(pool[day]);
            }
            var up = new messages.up.ExWatchYY();
            up.cityid = cityid;
            up.day = day;
            conn.Fetch(CMD.ExWatchYY, ResultExWatchYY, up);
        }

        void ResultExWatchYY(RecvEvent recv) {
            if (Errors.CheckOk(recv)) {
                messages.down.ExWatchYY data = recv.param as messages.down.ExWatchYY;
                pool[data.day] = data;
                update(data);
            }
        }

        public void Clear() {
            pool.Clear();
        }
    }
}
