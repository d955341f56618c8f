/*
 * Lets the player pick one ship of a given grade from a paged list. Show opens the panel and
 * stores the callback, the grade and the ships already used. InitFace builds one row per child of
 * btnG, and OnLive filters the player's ships, resets paging and draws the first page. Each row's
 * select button either hands its ship back through SelectShip, which calls the callback and closes
 * the panel, or, for a ship below its level cap, first offers a paid upgrade. All rows share one
 * ShipLvUpModel.
 */
using System;
using System.Collections.Generic;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using framwork.cc;
using ship.model;
using managers;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;
using uihandler;

namespace factory.ui
{
    public class FactorySelectShip:framework.gui.Panel
    {
        /// <summary>
        /// Receives the chosen ship; SelectShip invokes it without a null check, so Show must
        /// supply one.
        /// </summary>
        public Action<ShipDetail> OnSelect;
        private List<FactorySelectShipItem> list;
        private PageUI page;
        private int shipGrade;
        /// <summary>
        /// Ships of shipGrade that are not in used, rebuilt on each OnLive; ShowItems slices its
        /// pages from this list.
        /// </summary>
        public List<messages.down.ShipDetail> shiplist;
        /// <summary>
        /// Ships to leave out, matched with List.Contains against the entries of
        /// Proxies.ship.shiplist.
        /// </summary>
        private List<ShipDetail> used;
        private ShipLvUpModel lvUpPm = new ShipLvUpModel();
        public FactorySelectShip()
        {
        }

        /// <summary>
        /// The fields are set after InitPanel returns, and OnLive reads shipGrade and used, so
        /// OnLive has to run after this method sets them.
        /// </summary>
        public static void Show(Action<ShipDetail> call, int shipGrade, List<ShipDetail> used)
        {
            FactorySelectShip panel = framework.gui.Panel.InitPanel<FactorySelectShip>("factoryselectship",
                framework.gui.MonoWapper.LayerDistance.Lv2);
            panel.OnSelect = call;
            panel.shipGrade = shipGrade;
            panel.used = used;
        }
        protected override void InitFace()
        {
            SetTitle(C.c("选择船只"));
            GetChild<Text>("tipsTxt").text = C.c("只有满级的8阶船才能选择");
            GetChild<Text>("t0").text = C.c("名称");
            GetChild<Text>("t1").text = C.c("等级");
            GetChild<Text>("t2").text = C.c("战力");
            GetChild<Text>("t3").text = C.c("船长");
            GetChild<Text>("t4").text = C.c("操作");

            // The row count comes from btnG, so txtG must have at least as many children and bgG
            // one for every two rows.
            Transform btnG = Find("btnG");
            Transform bgG = Find("bgG");
            Transform txtG = Find("txtG");
            int len = btnG.childCount;
            list = new List<FactorySelectShipItem>(len);
            for (int i = 0; i<len; i++)
            {
                Transform bg = null;
                // Only odd rows get a background: row 1 uses bgG child 0, row 3 child 1, row 5
                // child 2. Even rows pass null, which SetActive skips.
                if (i % 2 == 1)
                {
                    bg = bgG.GetChild(Mathf.FloorToInt(i / 2f));
                }

                FactorySelectShipItem item = new FactorySelectShipItem(
                    txtG.GetChild(i),
                    btnG.GetChild(i),
                    bg,
                    SelectShip,
                    lvUpPm);
                list.Add(item);
            }

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));
        }

        private void SelectShip(ShipDetail ship)
        {
            OnSelect(ship);
            Close();
        }

        private void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            ShowItems();
        }

        private void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowItems();
        }


        protected override void OnLive()
        {
            List<ShipDetail> ships = Proxies.ship.shiplist;
            shiplist = new List<ShipDetail>();
            foreach (ShipDetail vo in ships)
            {
                if (vo.data.grade != shipGrade)
                {
                    continue;
                }

                if (used.Contains(vo))
                {
                    continue;
                }

                shiplist.Add(vo);
            }

            // The page count is ships divided by rows, rounded up: 11 ships over 5 rows gives 3
            // pages, and an empty list gives 0.
            page.UpdatePage(1, Mathf.CeilToInt(shiplist.Count * 1f / list.Count));
            ShowItems();

            SetVisible(true, false);
        }

        private void ShowItems()
        {
            int len = list.Count;
            // Page n starts at (n-1)*rows: page 2 with 5 rows takes ships 5 to 9, or fewer on the
            // last page.
            List<ShipDetail> items = utils.ObjectUtils.GetRangeList(shiplist, (page.pagenum - 1) * len, len);
            for (int i = 0; i<list.Count; i++)
            {
                FactorySelectShipItem item = list[i];
                // Rows past the end of the slice are hidden together with their button and
                // background.
                if (items.Count > i)
                {
                    item.Show(items[i]);
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }
    }

    class FactorySelectShipItem:UIItem
    {
        private Transform bgT;
        private XButton btn;
        private Text nameTxt;
        private Text captainTxt;
        private Text powerTxt;
        private Text lvTxt;
        private ShipDetail ship;
        private Action<ShipDetail> callback;
        private ShipLvUpModel pm;
        public FactorySelectShipItem(Transform transformV,Transform btnT, Transform bgT, Action<ShipDetail> call,
            ShipLvUpModel pm) : base(transformV)
        {
            this.pm = pm;
            btn = new XButton(btnT, C.c("选择"), ClickBtn, Find("btnTxt"));
            nameTxt = GetChild<Text>("nameTxt");
            captainTxt = GetChild<Text>("captainTxt");
            powerTxt = GetChild<Text>("powerTxt");
            lvTxt = GetChild<Text>("lvTxt");
            callback = call;
            this.bgT = bgT;
        }

        /// <summary>
        /// Below the level cap a click does not select. It prices an upgrade to max from the
        /// player's level, VIP level and the ship's exp and level, then asks for confirmation.
        /// </summary>
        private void ClickBtn()
        {
            if (ship.level < ship.data.level_max)
            {
                int price = Proxies.ship.GetShipUpPrice(Proxies.player.vo.roleLevel,
                    ship.exp, ship.level, ship.data.level_max, Proxies.player.vo.vipLevel);
                MoneyAlert.Show(C.c("船只需要达到满级才能选择 是否立即升至满级？"), ClickLvUp,
                    null, C.c("确定"), price, 3);
                return;
            }
            callback(ship);
        }

        private void ClickLvUp()
        {
            // Upgrading does not select the ship; UpDone only redraws the row from the stored
            // ShipDetail, and the player must click again to pick it.
            pm.Upgrade(ship.shipid, UpDone);
        }

        private void UpDone()
        {
            Show(ship);
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            btn.SetActive(bl);
            if (bgT != null)
            {
                bgT.gameObject.SetActive(bl);
            }
        }

        public void Show(ShipDetail ship)
        {
            this.ship = ship;
            nameTxt.text = DisStyle.GetQualityName(ship.data.name, ship.data.quality);
            lvTxt.text = ship.level.ToString();
            // A captain id of 0 means no captain, shown as blank text.
            if (ship.captain == 0)
            {
                captainTxt.text = string.Empty;
            }
            else
            {
                CaptainInfo captain = Proxies.captain.GetCaptain(ship.captain);
                captainTxt.text = framework.utils.ProtobufUtils.GetName(captain, true);
            }
            powerTxt.text = Proxies.ship.GetShipPower(ship).ToString();
        }
    }
}
