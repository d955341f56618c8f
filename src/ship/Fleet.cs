using System.Collections.Generic;
using framework;
using framework.gui;
using framwork.cc;
using managers;
using managers.events;
using messages.down;
using ship.model;
using ship.ui;
using uihandler;
using UnityEngine;

namespace ship
{
    /// <summary>
    /// Fleet panel: tab 0 is the deployed queue with the shipyard, tabs 1 and 2 show the status
    /// and the equipment of the ship picked in the ship list (fleet ships first, in fleet order,
    /// then the others). Ship changes redraw it while it lives.
    /// </summary>
    public class Fleet : Panel
    {
        /// <summary>
        /// Row pitch of the ship list; row i sits 130 * i below the template row.
        /// </summary>
        private const float spNum = 130f;

        private FleetModel pm = new FleetModel();
        private TabGroup tab;
        private FleetQueue queue;
        private FleetInfo info;
        private FleetEquip equip;

        private Transform ships;
        private RectTransform contentRect;
        private Transform tabGroup;
        private Transform baseTab;
        private Transform txtGroup;
        private Transform baseTxt;
        private Transform warGroup;
        private Transform baseWar;
        private Transform imageGroup;
        private Transform baseImage;
        private List<FleetShipTabItem> shipTabs;
        private FleetShipTabItem selectedItem;

        public Fleet()
        {
        }

        public static void Show()
        {
            InitPanel<Fleet>("fleet", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("舰队"));
            queue = new FleetQueue(Find("queue"), pm);
            info = new FleetInfo(Find("info"), pm, SelectedEquipTab, ShipReplaced);
            equip = new FleetEquip(Find("equip"), pm);

            ships = Find("ships");
            Transform content = Find("ships/view/content");
            contentRect = content.GetComponent<RectTransform>();
            tabGroup = content.Find("tabGroup");
            baseTab = tabGroup.GetChild(0);
            txtGroup = content.Find("txtGroup");
            baseTxt = txtGroup.GetChild(0);
            warGroup = content.Find("warGroup");
            baseWar = warGroup.GetChild(0);
            imageGroup = content.Find("imageGroup");
            baseImage = imageGroup.GetChild(0);
            // The template row is the first ship tab; further rows are cloned in ShowShips.
            shipTabs = new List<FleetShipTabItem> { new FleetShipTabItem(baseTab, baseTxt, baseWar, baseImage, SelectShip) };

            tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxt"));
            tab.SetData(new string[] { C.c("出战"), C.c("状态"), C.c("装备") }, 0, 0);
        }

        protected override void OnLive()
        {
            Proxies.ship.AddEventListener(ShipEvent.SHIP_CHANGE, ShipChanged);
            Proxies.ship.AddEventListener(ShipEvent.SHIP_ADDED, ShipChanged);
            Proxies.ship.AddEventListener(ShipEvent.SHIP_PROP_UPDATE, ShipChanged);
            Refresh();
            SetVisible(true);
        }

        protected override void OnDead()
        {
            Proxies.ship.RemoveEventListener(ShipEvent.SHIP_CHANGE, ShipChanged);
            Proxies.ship.RemoveEventListener(ShipEvent.SHIP_ADDED, ShipChanged);
            Proxies.ship.RemoveEventListener(ShipEvent.SHIP_PROP_UPDATE, ShipChanged);
        }

        private void ShipChanged(com.jallevia.events.Event e)
        {
            // Deferred so that several changes of one answer redraw once.
            Core.CallLater(Refresh);
        }

        /// <summary>
        /// Rebinds the ship list to the proxy's current copies, keeping the picked ship, and
        /// redraws the open tab (the queue on first open).
        /// </summary>
        private void Refresh()
        {
            int shipid = selectedItem != null && selectedItem.ship != null ? selectedItem.ship.shipid : 0;
            ShowShips();
            SelectShip(GetShipTab(shipid), true);
            tab.Select(tab.selectIdx == TabGroup.SELECTED_NONE ? 0 : tab.selectIdx, true);
        }

        /// <summary>
        /// The fleet's ships in fleet order, then the other ships in list order.
        /// </summary>
        private List<ShipDetail> GetShips()
        {
            List<ShipDetail> list = Proxies.ship.GetMasterList();
            list.AddRange(GetYardShips());
            return list;
        }

        /// <summary>
        /// The ships that are not in the fleet.
        /// </summary>
        private List<ShipDetail> GetYardShips()
        {
            return Proxies.ship.shiplist.FindAll(ship => !Proxies.ship.IsMaster(ship.shipid));
        }

        private void ShowShips()
        {
            List<ShipDetail> list = GetShips();
            for (int i = shipTabs.Count; i < list.Count; i++)
            {
                shipTabs.Add(new FleetShipTabItem(Clone(baseTab, tabGroup, i), Clone(baseTxt, txtGroup, i),
                    Clone(baseWar, warGroup, i), Clone(baseImage, imageGroup, i), SelectShip));
            }
            for (int i = 0; i < shipTabs.Count; i++)
            {
                FleetShipTabItem item = shipTabs[i];
                if (list.Count > i)
                {
                    item.ShowData(list[i]);
                }
                else
                {
                    item.ship = null;
                    item.Select(false);
                    item.Close();
                }
            }
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, spNum * list.Count);
        }

        private static Transform Clone(Transform template, Transform parent, int i)
        {
            Transform t = Object.Instantiate(template, parent, false);
            t.localPosition = new Vector3(template.localPosition.x, template.localPosition.y - spNum * i, 0);
            return t;
        }

        /// <summary>
        /// The tab of this ship; the first tab when the ship is not listed (null with no ship).
        /// </summary>
        private FleetShipTabItem GetShipTab(int shipid)
        {
            FleetShipTabItem item = shipTabs.Find(t => t.ship != null && t.ship.shipid == shipid);
            if (item == null && shipTabs[0].ship != null)
            {
                item = shipTabs[0];
            }
            return item;
        }

        private void SelectShip(FleetShipTabItem item, bool isMust)
        {
            if (item == selectedItem && !isMust)
            {
                return;
            }
            if (selectedItem != null)
            {
                selectedItem.Select(false);
            }
            selectedItem = item;
            if (selectedItem == null)
            {
                return;
            }
            selectedItem.Select(true);
            // A pick from the list redraws the open ship tab; a refresh redraws through Refresh.
            if (!isMust && tab.selectIdx > 0)
            {
                SelectTab(tab.selectIdx);
            }
        }

        private void SelectTab(int idx)
        {
            ShipDetail ship = selectedItem != null ? selectedItem.ship : null;
            bool showShip = idx != 0 && ship != null;
            queue.SetActive(idx == 0);
            info.SetActive(idx == 1 && showShip);
            equip.SetActive(idx == 2 && showShip);
            ships.gameObject.SetActive(idx != 0);
            if (idx == 0)
            {
                queue.Show(GetYardShips());
            }
            else if (showShip)
            {
                if (idx == 1)
                {
                    info.Show(ship);
                }
                else
                {
                    equip.Show(ship);
                }
            }
        }

        /// <summary>
        /// An equipment slot of the status view opens the equipment tab of the same ship.
        /// </summary>
        private void SelectedEquipTab()
        {
            tab.Select(2);
        }

        /// <summary>
        /// Picks the ship that took another's place and shows it.
        /// </summary>
        private void ShipReplaced(ShipDetail ship)
        {
            ShowShips();
            SelectShip(GetShipTab(ship.shipid), true);
            tab.Select(tab.selectIdx, true);
        }
    }
}
