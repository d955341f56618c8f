/*
 * Shows the player's money, tongbao, level, honor progress, snum, current zone, clock and ship
 * power, and wires four buttons to the mall, help, snum and nearby panels. The constructor caches
 * the child widgets, stores itself in the static instance and builds a one-second XTimer. OnActive
 * subscribes to player and map change events, fills every field once and starts the timer.
 * Disabled removes those same subscriptions and stops the timer, so the two calls are meant to
 * come in pairs. Each handler rereads Proxies state and rewrites its text, so the proxies stay the
 * only source of the values shown.
 */
using com.jallevia.events;
using DG.Tweening;
using framework;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.constant;
using managers.events;
using mainui.ui.btns;
using messages.down;
using System;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Event = com.jallevia.events.Event;

namespace mainui.ui
{
    internal class MainInfoUI : UIItem
    {
        /// <summary>
        /// Set by the constructor, so it always refers to the most recently built bar.
        /// </summary>
        public static MainInfoUI instance;

        private Text moneyTxt;
        private Text timeTxt;
        private Text tongbaoTxt;
        private Text lvTxt;
        private Text zoneTxt;
        private RectTransform honorBar;

        private Text snumTxt;

        private TMPro.TextMeshProUGUI powerTxt;
        /// <summary>
        /// Starts at 3 so the very first OnTimer tick pushes it past 3 and refreshes power at once,
        /// instead of after four ticks.
        /// </summary>
        private int powerTimeIdx = 3;

        private XTimer timer;

        public Transform moneyCoin;

        private CampUI campUI;

        private Button tongbaoBtn;
        private Button moneyBtn;
        private Button watchBtn;

        public MainInfoUI(Transform v) : base(v)
        {
            instance = this;
            honorBar = GetChild<RectTransform>("honorBar");
            moneyTxt = GetChild<Text>("moneyTxt");
            timeTxt = GetChild<Text>("timeTxt");
            tongbaoTxt = GetChild<Text>("tongbaoTxt");
            lvTxt = GetChild<Text>("lvTxt");
            zoneTxt = GetChild<Text>("zoneTxt");

            snumTxt = GetChild<Text>("snumTxt");


            Button snumBtn = GetChild<Button>("snumBtn");
            snumBtn.onClick.AddListener(AddSnum);

            tongbaoBtn = GetChild<Button>("tongbaoBtn");
            moneyBtn = GetChild<Button>("moneyBtn");
            watchBtn = GetChild<Button>("watchBtn");
            tongbaoBtn.onClick.AddListener(AddTongbao);
            moneyBtn.onClick.AddListener(AddMoney);
            watchBtn.onClick.AddListener(ShowNearBy);

            powerTxt = GetChild<TMPro.TextMeshProUGUI>("powerTxt");

            moneyCoin = Find("moneyCoin");

            // The camp widget starts by showing the player's camp. EnterYY later switches it to
            // the server name, and EnterMain switches it back.
            campUI = new CampUI(Find("camp"), Find("campTxt"));
            campUI.ShowCamp(Proxies.player.vo.campid);

            GetChild<Image>("head").sprite = Proxies.res.GetRes(Proxies.player.vo.resid);

            // Repeating one-second timer that drives OnTimer. OnActive starts it and Disabled
            // stops it.
            timer = new XTimer(gameObject.AddComponent<MonoFrameObject>(), 1000, OnTimer, false);
        }

        private void OnTimer()
        {
            // HH:mm:ss gives a 24-hour clock, tt appends the AM/PM designator and zz the UTC
            // offset in hours.
            timeTxt.text = Proxies.date.GetNow().ToString("HH:mm:ss tt zz");

            // Power is refreshed only every fourth tick. The index runs 0, 1, 2, 3, and the tick
            // that makes it 4 resets it to 0 and rereads GetPower(), so with the 1000 ms timer
            // this happens about every four seconds.
            powerTimeIdx++;
            if (powerTimeIdx > 3)
            {
                powerTimeIdx = 0;
                powerTxt.text = Proxies.ship.GetPower().ToString();
            }
        }

        public void OnActive()
        {
            // The money and tongbao buttons are hidden while InCarib reports true. This is checked
            // only when the bar is activated.
            moneyBtn.gameObject.SetActive(!Proxies.player.InCarib());
            tongbaoBtn.gameObject.SetActive(!Proxies.player.InCarib());

            // Both FEIQIAN_CHANGE and TONGBAO_CHANGE go to TongbaoChanged, because the tongbao
            // figure shown is the sum of both values.
            Proxies.player.AddEventListener("MONEY_CHANGE", MoneyChanged);
            Proxies.player.AddEventListener("FEIQIAN_CHANGE", TongbaoChanged);
            Proxies.player.AddEventListener("TONGBAO_CHANGE", TongbaoChanged);
            Proxies.player.AddEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.AddEventListener("HONOR_CHANGE", HonorChanged);
            Proxies.player.AddEventListener(PlayerEvent.SNUM_CHANGE, SnumChange);
            Proxies.map.AddEventListener("pos_change", PosChanged);
            Proxies.player.AddEventListener("ZONE_CHANGE", ZoneChange);
            // Initial fill, since no change event has fired yet. UpdateZone runs after
            // LevelChanged, so on activation the zone rule for the watch button overrides the
            // level rule.
            UpdateMoney();
            UpdateTongbao();
            LevelChanged();
            UpdateHonor();
            UpdateZone();
            SnumChange();

            timer.Start();
            // Called once directly so the clock and power appear now rather than one tick later.
            OnTimer();
        }

        public void EnterMain()
        {
            campUI.ShowCamp(Proxies.player.vo.campid);
        }

        public void EnterYY()
        {
            campUI.ShowServer(Proxies.player.vo.server);
        }

        public void Disabled()
        {
            // Must mirror the listener list in OnActive. A missed removal would leave a handler
            // attached to the proxy while the bar is disabled.
            Proxies.player.RemoveEventListener("FEIQIAN_CHANGE", TongbaoChanged);
            Proxies.player.RemoveEventListener("MONEY_CHANGE", MoneyChanged);
            Proxies.player.RemoveEventListener("TONGBAO_CHANGE", TongbaoChanged);
            Proxies.player.RemoveEventListener("LEVEL_CHANGE", LevelChanged);
            Proxies.player.RemoveEventListener("HONOR_CHANGE", HonorChanged);
            Proxies.player.RemoveEventListener(PlayerEvent.SNUM_CHANGE, SnumChange);
            Proxies.map.RemoveEventListener("pos_change", PosChanged);
            Proxies.player.RemoveEventListener("ZONE_CHANGE", ZoneChange);

            timer.Stop();
        }

        private void PosChanged(Event e)
        {
            UpdateZone();
        }

        private void ZoneChange(Event e)
        {
            UpdateZone();
        }

        private void HonorChanged(Event e)
        {
            // The three currency handlers pass their update to Core.CallLater instead of running
            // it directly. The zone and level handlers update immediately.
            Core.CallLater(UpdateHonor);
        }

        private void TongbaoChanged(Event e)
        {
            Core.CallLater(UpdateTongbao);
        }

        private void MoneyChanged(Event e)
        {
            Core.CallLater(UpdateMoney);
        }

        private void UpdateZone()
        {
            // City zones show the city name from CityData. Sea zones show the camp name for the
            // scene id, with map coordinates appended only when both are non-zero, such as
            // (12,34). Any other zone type leaves the previous text in place.
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
            {
                protobufdata.Param.City city = managers.data.CityData.GetCityById(Proxies.player.vo.zone.cityid);
                zoneTxt.text = string.Format(C.c("现位于:{0}"), city.name);
            }
            else if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_SEA)
            {
                string r = CampType.GetCampName(Proxies.player.vo.zone.sceneid);
                if (Proxies.map.lx != 0 && Proxies.map.ly != 0)
                {
                    r += "(" + Proxies.map.lx + "," + Proxies.map.ly + ")";
                }
                zoneTxt.text = string.Format(C.c("现位于:{0}"), r);
            }
            // The watch button opens the nearby panel. It is hidden in cities and shown in every
            // other zone type.
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
            {
                watchBtn.gameObject.SetActive(false);
            }
            else
            {
                watchBtn.gameObject.SetActive(true);
            }
        }

        private void LevelChanged(Event e = null)
        {
            lvTxt.text = Proxies.player.vo.roleLevel.ToString();
            // Shown only from the level returned by NewbieLevel() upward. A later UpdateZone call
            // can still hide it.
            watchBtn.gameObject.SetActive(Proxies.player.vo.roleLevel >= managers.data.VariableData.NewbieLevel());
        }

        private void UpdateHonor()
        {
            lvTxt.text = Proxies.player.vo.roleLevel.ToString();
            // Progress is current honor divided by the honor needed for the next level, scaled to
            // a 179-unit bar. For example, 50 of 200 gives 0.25, a width of 44.75. The bar's
            // height is kept.
            int max = managers.data.LvData.GetHonorByLv(Proxies.player.vo.roleLevel + 1);
            float w = Convert.ToSingle(Proxies.player.vo.honor) / Convert.ToSingle(max);
            honorBar.sizeDelta = new Vector2(w * 179, honorBar.sizeDelta.y);
        }

        private void UpdateTongbao()
        {
            tongbaoTxt.text = (Proxies.player.vo.tongbao + Proxies.player.vo.feiqian).ToString();
        }

        private void UpdateMoney()
        {
            moneyTxt.text = DisStyle.GetSimpleNum(Proxies.player.vo.money);
        }

        private void SnumChange(Event e = null)
        {
            snumTxt.text = Proxies.player.vo.snum.ToString();
        }

        private void AddSnum()
        {
            snum.SnumAddPanel.Show();
        }

        private void AddTongbao()
        {
            Proxies.menu.ShowMall(1, 0);
        }

        private void AddMoney()
        {
            Proxies.menu.ShowHelpIntro(1);
        }

        private void ShowNearBy()
        {
            Proxies.menu.ShowNearBy();
        }
    }
}
