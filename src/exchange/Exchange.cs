#if (UNITY_EDITOR || UNITY_ANDROID || UNITY_WEBGL || UNITY_WII || UNITY_IOS || UNITY_PSP || UNITY_XBOX || UNITY_WIN) && !(UNITY_IPHONE)
#endif

using framwork.cc;
using framework.gui;

using managers.data;
using managers;
using uihandler;
using static protobufdata.Param;
using System.Collections.Generic;
using utils;

using UnityEngine;
using UnityEngine.UI;

using messages.down;
using exchange.ui;
using Object = System.Object;
using String = System.String;
using ani;
using System;
using service.events;
using framework.service;
using messages.up;
using exchange.model;
using managers.constant;
using managers.vo;
using framework.mvc;

namespace exchange
{

	public class Exchange :Panel {

        public static void Show() {
            InitPanel<Exchange>("exchange");
        }

        readonly exchange.model.ExchangeModel pm = new exchange.model.ExchangeModel();
        List<CityCargoItem> cityItems;
        List<ShipCargoItem> shipItems;
        MoneyLabel totalMoney;
        MoneyLabel profitMoney;
        XButton sellBtn;
        City currCity;
        Text sellTxt;
        Transform totalTitle, profitTitle;
        Text governorTxt;

        public Exchange() {

            pm.UpdateShip = UpdateShip;
            pm.UpdateBuy = UpdateBuy;
        }

        protected override void InitFace() {
            SetTitle(C.c("交易所"));
            cityItems = new List<CityCargoItem>(5);
            shipItems = new List<ShipCargoItem>(5);
            var iconG = Find("iconG");
            var moneyG = Find("moneyG");
            var btnG = Find("btnG");
            var faceGroup = Find("faceGroup");
            var btnTxt = Find("btnTxt");
            var nameTxt = Find("nameTxt");
            var moneyTxt = Find("moneyTxt");
            var iconTxt = Find("iconTxt");
            var cargoIconG = Find("cargoIconG");
            var cargoIconTxt = Find("cargoIconTxt");
            for (int i = 0; i < 5; i++) {
                var item = new CityCargoItem(iconG.GetChild(i), moneyG.GetChild(i), btnG.GetChild(i), faceGroup, btnTxt.GetChild(i), nameTxt.GetChild(i), moneyTxt.GetChild(i), iconTxt.GetChild(i), Buy);
                cityItems.Add(item);
                var item2 = new ShipCargoItem(cargoIconG.GetChild(i), cargoIconTxt.GetChild(i), faceGroup);
                shipItems.Add(item2);
            }
            totalMoney = new MoneyLabel(Find("total"), Find("totalTxt"));
            profitMoney = new MoneyLabel(Find("profit"), Find("profitTxt"));

            GetChild<Text>("t0").text = C.c("城市货物");
            GetChild<Text>("t1").text = C.c("舰队货物");
            GetChild<Text>("cargoTxt0").text = C.c("货物");
            GetChild<Text>("priceTxt").text = C.c("价格");
            GetChild<Text>("cargoTxt1").text = C.c("货仓");
            GetChild<Text>("totalTitle").text = C.c("总卖价");
            GetChild<Text>("profitTitle").text = C.c("总利润");

            profitTitle = Find("profitTitle");
            totalTitle = Find("totalTitle");
            sellTxt = GetChild<Text>("sellTxt");
            sellBtn = new XButton(Find("sellBtn"), null, null, Find("sellBtnTxt"));
            governorTxt = GetChild<Text>("governorTxt");
        }

        protected override void OnLive() {
            currCity = managers.data.CityData.GetCityById(Proxies.player.vo.zone.cityid);
            for (int i = 0; i < shipItems.Count; i++) {
                var item = shipItems[i];
                if (Proxies.ship.masterList.Count > i) {
                    item.ship = Proxies.ship.GetShip(Proxies.ship.masterList[i]);
                    item.SetActive(true);
                    item.ShowNoneCargo();
                } else {
                    item.Close();
                }
            }
            pm.ExEnter(ExEnterDone);
        }

        void ExEnterDone(messages.down.ExEnter data) {
            for (int i = 0; i < cityItems.Count; i++) {
                var item = cityItems[i];
                if (data.buyList.Count > i) {
                    var info = data.buyList[i];
                    if (info.governor == null) {
                        governorTxt.text = string.Empty;
                    } else {
                        governorTxt.text = string.Format(C.c("{0} 城主解锁该货物"), DisStyle.GetRoleName(info.governor.name, info.governor.server));
                        governorTxt.transform.position = new Vector3(item.Pos().x, governorTxt.transform.position.y, governorTxt.transform.position.z);
                    }
                    item.Show(info);
                } else {
                    item.Close();
                }
            }
            for (int i = 0; i < data.shipList.Count; i++) {
                var item = data.shipList[i];
                for (int k = 0; k < shipItems.Count; k++) {
                    var ship = shipItems[k];
                    if (ship.ship != null && ship.ship.shipid == item.shipid) {
                        ship.Show(item);
                        break;
                    }
                }
            }
            
            UpdateTotal();
            SetVisible(true, false);
        }

        void UpdateBuy(List<BuyInfo> list) {
            foreach (var item in list) {
                foreach (var ci in cityItems) {
                    if (ci.info == null || ci.info.goodsid != item.goodsid) {
                        continue;
                    }
                    ci.UpdateInfo(item);
                    break;
                }
            }
        }

        void UpdateShip(List<SellInfo> list) {
            for (int i = 0; i < list.Count; i++) {
                var item = list[i];
                for (int k = 0; k < shipItems.Count; k++) {
                    var ship = shipItems[k];
                    if (ship.ship == null || ship.ship.shipid != item.shipid) {
                        continue;
                    }
                    ship.UpdateInfo(item);
                    break;
                }
            }
            UpdateTotal();
        }

        void UpdateTotal() {
            var profit = 0;
            var total = 0;
            var passCotyShow = false;
            var haveGoods = false;
            foreach (var item in shipItems) {
                if (item.goods != null) {
                    profit += item.info.profit;
                    total += item.info.sale;
                    haveGoods = true;
                    if (!passCotyShow) {
                        passCotyShow = item.goods.campid != currCity.campid;
                    }
                }
            }
            totalMoney.SetActive(passCotyShow);
            totalTitle.gameObject.SetActive(passCotyShow);
            profitMoney.SetActive(passCotyShow);
            profitTitle.gameObject.SetActive(passCotyShow);
            sellTxt.gameObject.SetActive(!passCotyShow);
            sellBtn.SetActive(haveGoods);
            if (passCotyShow) {
                totalMoney.ShowMoney(total);
                profitMoney.ShowMoney(profit);
                sellBtn.SetLabel(C.c("卖出"));
                sellBtn.SetAction(ClickSell);
            } else if(haveGoods) {
                var cityName = CampType.GetCampName(currCity.campid == 1 ? 2 : 1);
                sellTxt.text = string.Format(C.c("这些货物只能在{0}卖出"), cityName);
                sellBtn.SetLabel(C.c("卖出导航"));
                sellBtn.SetAction(OpenBusiness);
            } else {
                sellTxt.text = C.c("在上方买入货物");
            }
            Find("exchangeTxt").gameObject.SetActive(passCotyShow);
            Find("exchangeIcon").gameObject.SetActive(passCotyShow);
        }

        BuyInfo currBuy;

        void Buy(CityCargoItem item) {
            currBuy = item.info;
            if (item.info.isOpen) {
                pm.ExBuy(item.info.goodsid);
            } else {
                var first = GetLastUnLockItem();
                Goods g = GoodsData.GetGoodsById(item.info.goodsid);
                if (g.unlock_level > Proxies.player.vo.roleLevel) {
                    Alert.ShowNotice(C.c("贸易等级不足，请先完成主线任务"));
                    return;
                }
                if (item.info.goodsid == 61 || item.info.goodsid == 62 || item.info.goodsid == 63 || item.info.goodsid == 64) {
                    ship.ui.UnlockExplain.Show(item.info.goodsid);
                } else if (first != null && first != item.info) {
                    Alert.ShowNotice(C.c("需要依次解锁货物"));
                } else if (g.unlock_formula != 0) {
                    Proxies.menu.ShowFormula(1, g.id);
                } else {
					MoneyAlert2.Show(C.c("解锁当前货物"), Unlock, UnlockTb, C.c("银币解锁"), C.c("金币解锁"), g.unlock_cost, PriceData.GetTongbaoByMoney(g.unlock_cost), 1, 3, C.c("解锁"));
                }
            }
        }

        void Unlock() {
            pm.ExUnlock(currBuy.goodsid, 1);
        }

        void UnlockTb() {
            pm.ExUnlock(currBuy.goodsid, 3);
        }

        BuyInfo GetLastUnLockItem() {
            for (int i = 0; i < cityItems.Count; i++) {
                var item = cityItems[i];
                if (item.info != null && !item.info.isOpen) {
                    return item.info;
                }
            }
            return null;
        }

        void ClickSell() {
            if (Proxies.player.vo.snum == 0) {
                MoneyAlert.Show(C.c("当前贸易许可证数量为0 是否花费金币强行卖出"), pm.ExSell, null, C.c("确定"), Proxies.player.vo.snumTongbao, 3, null, MonoWapper.LayerDistance.Lv10, true);
            } else {
                pm.ExSell();
            }
        }

        void OpenBusiness() {
            ClickClose();
            Proxies.menu.ShowBusiness();
        }
    }
}
