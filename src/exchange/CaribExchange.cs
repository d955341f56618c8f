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

namespace exchange {

	public class CaribExchange :Panel {
		public static void Show(){
			InitPanel<CaribExchange>("caribexchange");
		}

        readonly CaribExchangeModel pm = new CaribExchangeModel();
        City currCity;
        List<ShipCargoItem> shipItems;
        Icon needIcon;
        Text needNameTxt;
        Text needCityTxt;
        Text bizTxt;
        Text needNumTxt;
        Text needProfitTxt;
        Icon goodsIcon;
        Text goodsTxt;
        Text numTxt;
        MoneyLabel profitLabel;
        Text cityNameTxt;
        TimerTxt lefttimeTxt;
        Text sellIconTxt;

        protected override void InitFace() {
            SetTitle(C.c("交易所"));

            pm.UpdateShip = UpdateShip;
            GetChild<Text>("t0").text = C.c("需求货物");
            GetChild<Text>("t1").text = C.c("舰队货物");
            GetChild<Text>("t2").text = C.c("特产货物");
            GetChild<Text>("t3").text = C.c("城市发展度");
            GetChild<Text>("t4").text = C.c("剩余收购数量");
            GetChild<Text>("t5").text = C.c("额外利润");
            GetChild<Text>("t6").text = C.c("货仓");
            GetChild<Text>("t7").text = C.c("出现城市");
            GetChild<Text>("t8").text = C.c("总数");
            GetChild<Text>("t9").text = C.c("获利前10名可获得特产");

            var faceGroup = Find("faceGroup");
            var txtG = Find("txtG");
            profitLabel = new MoneyLabel(Find("profit"), Find("profitTxt"));
            sellIconTxt = GetChild<Text>("sellIconTxt");

            needIcon = new Icon(Find("iconN"), 150, 150, null, faceGroup);
            needNameTxt = txtG.GetChild<Text>("needTxt");
            needCityTxt = txtG.GetChild<Text>("needCityTxt");
            bizTxt = txtG.GetChild<Text>("bizTxt");
            needNumTxt = txtG.GetChild<Text>("needNumTxt");
            needProfitTxt = txtG.GetChild<Text>("needProfitTxt");

            goodsIcon = new Icon(Find("goodsIcon"), 150, 150, null, faceGroup);
            goodsTxt = txtG.GetChild<Text>("goodsTxt");
            numTxt = txtG.GetChild<Text>("numTxt");
            cityNameTxt = txtG.GetChild<Text>("cityNameTxt");
            lefttimeTxt = new TimerTxt(Find("lefttimeTxt"), TimeDone);

            new XButton(Find("sellBtn"), C.c("卖出"), ClickSell, Find("sellBtnTxt"));
            new XButton(Find("rankBtn"), C.c("获利排名"), ClickRank, Find("rankBtnTxt"));

            var cargoIconG = Find("cargoIconG");
            var cargoIconTxt = Find("cargoIconTxt");
            shipItems = new List<ShipCargoItem>(5);
            for (int i = 0; i < 5; i++) {
                var item = new ShipCargoItem(cargoIconG.GetChild(i), cargoIconTxt.GetChild(i), faceGroup);
                shipItems.Add(item);
            }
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
            pm.ExEnterYY(ExEnterDone);
        }

        void TimeDone() {
            pm.ExEnterYY(ExEnterDone);
        }

        void ExEnterDone() {
            var data = pm.data;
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
            var nativeGoods = GoodsData.GetGoodsById(data.needGoodsid);
            needNameTxt.text = DisStyle.GetQualityName(nativeGoods.name, nativeGoods.quality);
            needNumTxt.text = data.needNum+"";
            needIcon.ShowData(nativeGoods);
            needProfitTxt.text = data.profitAdd + "%";

            var needCityId = CityData.GetCityByGoods(nativeGoods.id);
            needCityTxt.text = CityData.GetCityById(needCityId).name;
            bizTxt.text = GetBizText(data.bizVal);

            var gcity = CityData.GetGcityByYY(currCity.id);
            var excGoods = GoodsData.GetGoodsById(gcity.goods);
            goodsIcon.ShowData(excGoods);
            goodsTxt.text = DisStyle.GetQualityName(excGoods.name, excGoods.quality);
            cityNameTxt.text = CityData.GetCityById(gcity.gcity).name;
            numTxt.text = data.nativeNum + "";
            sellIconTxt.text = data.snum + "";
            lefttimeTxt.ShowLefttime(data.lefttime, C.c("{0} 后刷新需求货物"));

            UpdateTotal();
            SetVisible(true, false);
        }

        string GetBizText(int bizVal) {
            var perBiz = VariableData.BizMax() / 5f;
            var lv = Mathf.FloorToInt(bizVal / perBiz);
            var arr = new string[] { C.c("衰败"), C.c("普通"),C.c("振兴"),C.c("兴旺"),C.c("繁华"),C.c("巅峰") };
            return DisStyle.GetQualityName(arr[lv], lv+1);
        }

        void ClickSell() {
            if (Proxies.player.vo.snum == 0 && pm.data.needNum == 0) {
                int v = Proxies.player.vo.snumTongbao + VariableData.CaribSellForced();
                MoneyAlert.Show(string.Format(C.c("当前城市需求货物数量和贸易许可证数量均为0,是否花费{0}金币强行卖出?"), v), pm.ExSellYYForced, null, C.c("确定"), v, 3, null, MonoWapper.LayerDistance.Lv10, true);
            } else if (Proxies.player.vo.snum == 0) {
                int v = Proxies.player.vo.snumTongbao;
                MoneyAlert.Show(string.Format(C.c("当前贸易许可证数量为0,是否花费{0}金币强行卖出?"), v), pm.ExSellYYForced, null, C.c("确定"), v, 3, null, MonoWapper.LayerDistance.Lv10, true);
            } else if (pm.data.needNum == 0) {
                int v = VariableData.CaribSellForced();
                MoneyAlert.Show(string.Format(C.c("当前城市需求货物数量为0,是否花费{0}金币强行卖出?"), v), pm.ExSellYYForced, null, C.c("确定"), v, 3, null, MonoWapper.LayerDistance.Lv10, true);
            } else {
                pm.ExSellYY();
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
            needNumTxt.text = pm.data.needNum + "";
            UpdateTotal();
        }

        void UpdateTotal() {
            var profit = 0;
            var total = 0;
            foreach (var item in shipItems) {
                if (item.goods != null) {
                    profit += item.info.profit;
                    total += item.info.sale;
                }
            }
            profitLabel.ShowMoney(profit);
        }

        void ClickRank() {
            CaribExchangeRank.Show();
        }
    }

    public class CaribExchangeRank : Panel {
        public static void Show() {
            InitPanel<CaribExchangeRank>("caribexchangerank", MonoWapper.LayerDistance.Lv2);
        }

        PageUI page;
        Text pageTxt;
        List<CaribExchangeRankItem> itemList;
        readonly exchange.model.CaribExRankModel pm = new exchange.model.CaribExRankModel();

        protected override void InitFace() {
            SetTitle(C.c("获利排名"));

            pm.update = UpdateData;
            page = new PageUI(Find("page"), PrevHandler, NextHandler);
            GetChild<Text>("tipsTxt").text = C.c("每日0点结算获利情况，10点刷新特产，每5分钟1次");

            GetChild<Text>("t0").text = C.c("排名");
            GetChild<Text>("t1").text = C.c("玩家");
            GetChild<Text>("t2").text = C.c("获利");
            GetChild<Text>("t3").text = C.c("获得特产");
            pageTxt = GetChild<Text>("pageTxt");
            var txtG = Find("txtG");
            int childCount = txtG.childCount;
            itemList = new List<CaribExchangeRankItem>(childCount);
            for (int i = 0; i < childCount; i++) {
                var trans = txtG.GetChild(i);
                var item = new CaribExchangeRankItem(trans);
                itemList.Add(item);
            }
            UpdatePage(1, 1);
        }

        protected override void OnLive() {
            pm.ExWatchYY(Proxies.player.vo.zone.cityid, 0);
        }

        protected override void OnDead() {
            pm.Clear();
        }

        void UpdateData(messages.down.ExWatchYY data) {
            UpdatePage(data.day, data.daycount);
            for (int i = 0; i < itemList.Count; i++) {
                var item = itemList[i];
                if (data.ranklist.Count > i) {
                    item.ShowData(data.ranklist[i]);
                    item.gameObject.SetActive(true);
                } else {
                    item.gameObject.SetActive(false);
                }
            }
            SetVisible(true, false);
        }

        void UpdatePage(int pageNum, int pageCount) {
            if (pageNum != page.pagenum) {
                pageTxt.text = ((pageNum == 0) ? C.c("今日贸易情况") : string.Format(C.c("{0}日前贸易情况"), pageNum));
            }
            if (pageNum != page.pagenum || pageCount != page.pagecount) {
                page.UpdatePage(pageNum, pageCount, 0);
            }
        }

        void PrevHandler() {
            pm.ExWatchYY(Proxies.player.vo.zone.cityid, page.pagenum - 1);
        }

        void NextHandler() {
            pm.ExWatchYY(Proxies.player.vo.zone.cityid, page.pagenum + 1);
        }
    }

    class CaribExchangeRankItem : UIItem {
        Text rankTxt, roleTxt, profitTxt, numTxt;

        public CaribExchangeRankItem(Transform transformV) : base(transformV) {
            rankTxt = transform.GetChild(0).GetComponent<Text>();
            roleTxt = transform.GetChild(1).GetComponent<Text>();
            profitTxt = transform.GetChild(2).GetComponent<Text>();
            numTxt = transform.GetChild(3).GetComponent<Text>();
        }

        public void ShowData(messages.down.ExWatchYY.RankInfo info) {
            rankTxt.text = info.rank.ToString();
            roleTxt.text = DisStyle.GetRoleName(info.rolename, info.server);
            profitTxt.text = info.profit.ToString();
            numTxt.text = info.num.ToString();
        }
    }
}
