/*
 * Drives a single shared screen that shows one of two ships, id 21 or 29, chosen by the change
 * flag, along with who owns that ship or who leads in building it. Show builds the view once and
 * then reactivates it. OnActive sends a BoatyardYY request through Factory21Model, and the reply
 * lands in InitDone. When the ship has no owner, InitDone asks for the first progress page, and
 * ProgressDone fills the bottom progress text. The arrow buttons flip the flag and request again,
 * and the create button opens FactoryShip21 for the selected ship.
 */
namespace factory
{
    using DG.Tweening;
    using framework;
    using framework.gui;
    using framework.service;
    using framwork.cc;
    using managers;
    using System;
    using uihandler;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    public class FactoryTree21 : MonoWapper
    {
        /// <summary>
        /// The one shared screen; OnDispose clears it so the next Show builds it again.
        /// </summary>
        private static FactoryTree21 instance;
        private Text t0;
        private Text ownerTxt;
        private Text leaderTxt;
        private Text progressTxt;
        private Transform leaderBg;
        private Transform ownerBg;
		private Transform ownern;
        private Image ship;
        private Image shipName;
        private Image shipNameBg;
        private XButton leftBtn;
        private XButton rightBtn;
        /// <summary>
        /// True selects ship 21 and false selects ship 29; every request and ClickCreate read this
        /// flag.
        /// </summary>
        private bool change = true;
        private factory.model.Factory21Model pm = new factory.model.Factory21Model();
        public static void Show()
        {
            UnityEngine.Debug.Log("造船树21");
            if (instance == null)
            {
                // On first build the view is placed under a newly created holder object.
                GameObject parent = new GameObject("treeParent");
                var gb = GetView("module/factorytree21", null);
                instance = gb.AddComponent<FactoryTree21>();
                var cvs = gb.GetComponent<Canvas>();
                cvs.worldCamera = Core.uiCamera;
                cvs.planeDistance = 1;
                cvs.sortingOrder = 0;
                instance.transform.SetParent(parent.transform);
            }
            instance.gameObject.SetActive(true);
            // Lv1 panels are closed so they do not stay on top of this screen.
            Panel.CloseLv(LayerDistance.Lv1);
        }

        protected override void OnActive()
        {
            Proxies.scene.DispatchEvent("FACTORY_SHOW");
            // Data is fetched again on every activation, so reopening the screen shows current
            // owner and progress for the ship last selected.
            this.pm.BoatyardYY(this.change);
        }

        protected override void Disabled()
        {
            Proxies.scene.DispatchEvent("FACTORY_CLOSE");
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            instance = null;
        }

        private void Awake()
        {
            // The callbacks are set before any request is sent, so replies to requests from
            // OnActive have a target.
            this.pm.doneFunc = InitDone;
            this.pm.progressDone = ProgressDone;
            this.GetChild<Button>("exitBtn").onClick.AddListener(ClickExit);
            this.GetChild<Button>("btn").onClick.AddListener(ClickCreate);
            // Both arrows call the same toggle, so with only two ships either arrow switches to
            // the other ship.
            this.rightBtn = new XButton(Find("rightBtn"), C.c("下一艘"), changeShip, Find("rightBtnTxt"));
            this.leftBtn = new XButton(Find("leftBtn"), C.c("上一艘"), changeShip, Find("leftBtnTxt"));
            this.ship = Find("ship").GetComponent<Image>();
            this.shipName = Find("shipname").GetComponent<Image>();
            this.shipNameBg = Find("shipNameBg").GetComponent<Image>();
            this.ownerTxt = this.GetChild<Text>("ownerTxt");
            this.leaderTxt = this.GetChild<Text>("leaderTxt");
            this.t0 = this.GetChild<Text>("t0");
            this.progressTxt = this.GetChild<Text>("progressTxt");
            t0.text = C.c("领先者");
            this.leaderBg = Find("leaderBg");
            this.ownerBg = Find("ownerBg");
            this.ownern = Find("ownern");
        }

        private void changeShip()
        {
            this.change = !this.change;
            this.pm.BoatyardYY(this.change);
        }

        private void InitDone(messages.down.BoatyardYY data)
        {
            // An owner means the ship has already been built, so only the owner widgets stay
            // visible.
            if (data.owner != null)
            {
                this.ownerTxt.text = DisStyle.GetRoleName(data.owner.rolename,data.owner.server, false, 0);
                this.leaderTxt.gameObject.SetActive(false);
                this.t0.gameObject.SetActive(false);
                this.progressTxt.gameObject.SetActive(false);
                this.leaderBg.gameObject.SetActive(false);
                this.ownerBg.gameObject.SetActive(true);
                this.ownerTxt.gameObject.SetActive(true);
                ownern.gameObject.SetActive(true);
            }
            else
            {
                this.leaderTxt.text = DisStyle.GetRoleName(data.leader.rolename,data.leader.server, false, 0);
                this.leaderBg.gameObject.SetActive(true);
                this.leaderTxt.gameObject.SetActive(true);
                this.t0.gameObject.SetActive(true);
                // Progress is requested only while the ship has no owner; progressTxt stays hidden
                // until ProgressDone shows it.
                this.pm.ComposeProgressYY(1, this.change);
                this.ownerBg.gameObject.SetActive(false);
                this.ownerTxt.gameObject.SetActive(false);
                ownern.gameObject.SetActive(false);
            }
            if (this.change)
            {
                var sp = Proxies.res.GetAb("shippic");
                this.ship.sprite = sp.LoadAsset<Sprite>("21");
                this.shipNameBg.sprite = Proxies.res.LoadSprite("ui/lang/加勒比造船", "加勒比造船_1");
                this.shipName.sprite = Proxies.lang.GetSprite("0", "飞翔的荷兰人号");
                // The marker is shown when the history list lacks this ship's id; for example,
                // history [21] hides it for ship 21 but shows it for ship 29.
                Find("wu").gameObject.SetActive(!data.historylist.Contains(21));
            }
            else
            {
                var sp = Proxies.res.GetAb("shippic");
                this.ship.sprite = sp.LoadAsset<Sprite>("29");
                this.shipNameBg.sprite = Proxies.res.LoadSprite("ui/lang/加勒比造船", "加勒比造船_12");
                this.shipName.sprite = Proxies.lang.GetSprite("0", "沧海神龙号");
                Find("wu").gameObject.SetActive(!data.historylist.Contains(29));
            }
        }

        //底部领先者数据赋值
        private void ProgressDone(messages.down.ComposeProgressYY data)
        {
            // The first entry of the returned page is read as the leader's progress; for example,
            // progress 40 puts 40 into the formatted text.
            this.progressTxt.text = string.Format(C.c("进度:{0}%"), data.ranklist[0].progress);
            this.progressTxt.gameObject.SetActive(true);
        }

        private void ClickCreate()
        {
            FactoryShip21.Show(this.change);
        }

        private void ClickExit()
        {
            this.gameObject.SetActive(false);
        }
    }
}
