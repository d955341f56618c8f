/*
 * Mercenary panel with a shop split into two tabs and a hire queue. InitFace creates the model and
 * the sub-views once. OnLive selects the first tab, asks the model for its scrolling notices, and
 * subscribes to queue changes. OnDead unsubscribes. The model hands notices back through
 * noticeDone to the turning-text display.
 */
using framework.gui;
using uihandler;
using UnityEngine;
using army.model;
using framwork.cc;
using army.ui;
using com.jallevia.events;
using Event = com.jallevia.events.Event;

namespace army
{
    public class Army : Panel
    {
        private TabGroup tab;
        private ArmyShop shop;
        private ArmyQueue queue;
        private ArmyModel pm;
        private TurnTextUI turnUI;
        public Army() { }

        public static void Show()
        {
            InitPanel<Army>("army", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("佣兵"));
            this.pm = new ArmyModel();
            // noticeDone is set before any request, so the GetArmyText reply in OnLive reaches
            // turnUI.
            this.pm.noticeDone = NoticeDone;
            this.tab = new TabGroup(Find("btnG/tab"), SelectTab, Find("txtG/tabTxtG"));
            this.tab.SetData(new string[] { C.c("加勒比佣兵"), C.c("玩家佣兵") });
            this.shop = new ArmyShop(transform, this.pm);
            this.queue = new ArmyQueue(transform, this.pm);
            turnUI = new TurnTextUI(Find("turnTxt"));
        }

        protected override void OnLive()
        {
            // Selecting tab 0 each time the panel goes live routes through SelectTab, so the shop
            // always opens on the first tab.
            tab.Select(0, true);
            SetVisible(true);
            pm.GetArmyText();
            managers.Proxies.carib.AddEventListener(managers.CaribProxy.ARMY_QUEUE_CHANGED, UpdateQueue);
            // The queue is drawn once here, because the event only fires on later changes.
            UpdateQueue();
        }

        protected override void OnDead()
        {
            base.OnDead();
            managers.Proxies.carib.RemoveEventListener(managers.CaribProxy.ARMY_QUEUE_CHANGED, UpdateQueue);
        }

        private void NoticeDone(string[] msgs)
        {
            turnUI.ShowStr(msgs);
        }

        /// <summary>
        /// The default null lets this run both as the event listener and as a direct call.
        /// </summary>
        private void UpdateQueue(Event e=null)
        {
            queue.Show();
        }

        private void SelectTab(int idx)
        {
            shop.ShowTab(idx);
        }
    }
}
