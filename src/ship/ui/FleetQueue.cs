/*
 * Shows the battle queue of up to five ships and a paged list of yard ships, seven per page. Show
 * fills the queue slots from Proxies.ship.GetMasterList and stores the yard list; ShowYardShip
 * pages through that list, and the page buttons only move the page number and redraw. Picking a
 * yard ship or clicking a queue slot builds a new id list from Proxies.ship.masterList and passes
 * it to FleetModel.ReplaceShip.
 */
using System.Collections.Generic;
using framework.gui;
using framwork.cc;
using managers;
using messages.down;
using ship.model;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils;

namespace ship.ui
{
    public class FleetQueue : UIItem
    {
        private List<FleetShipItem> shipIconList;
        private List<FleetYardShipItem> yardItems;
        private PageUI page;
        private FleetModel pm;
        private List<ShipDetail> shipyardList;
        public FleetQueue(Transform transformV, FleetModel pm)
            : base(transformV)
        {
            this.pm = pm;
            // The slot counts come from the list capacities: five queue slots and seven yard rows,
            // so each child group needs at least that many children.
            shipIconList = new List<FleetShipItem>(5);
            var icon = Find("iconG");
            var faceGroup = Find("faceGroup");
            var nameTxt = Find("nameTxtG");
            var powerTxt = Find("powerTxtG");
            for (var i = 0; i < shipIconList.Capacity; i++)
            {
                shipIconList.Add(new FleetShipItem(icon.GetChild(i), faceGroup, nameTxt.GetChild(i), powerTxt.GetChild(i), UnEquipShip));
            }
            var txtList = Find("txtListG");
            var btn = Find("btnG");
            yardItems = new List<FleetYardShipItem>(7);
            for (var i = 0; i < yardItems.Capacity; i++)
            {
                yardItems.Add(new FleetYardShipItem(txtList.GetChild(i), btn.GetChild(i), SelectYardShip));
            }

            GetChild<Text>("t0").text = C.c("名称");
            GetChild<Text>("t1").text = C.c("等级"); ;
            GetChild<Text>("t2").text = C.c("战力");
            GetChild<Text>("t3").text = C.c("船长");
            GetChild<Text>("t4").text = C.c("操作");

            page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));

            // Starts on page 1; ShowYardShip recomputes the page count from the list on every
            // draw.
            page.pagenum = 1;
        }

        private void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            ShowYardShip();
        }

        private void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            ShowYardShip();
        }

        /// <summary>
        /// Queue slots past the number of master ships are closed, which clears their ship so
        /// clicks on them do nothing.
        /// </summary>
        public void Show(List<ShipDetail> list)
        {
            var mainShipList = Proxies.ship.GetMasterList();
            for (var i = 0; i < shipIconList.Count; i++)
            {
                var item = shipIconList[i];
                if (mainShipList.Count > i)
                {
                    item.ShowData(mainShipList[i]);
                }
                else
                {
                    item.Close();
                }
            }
            shipyardList = list;
            ShowYardShip();
        }

        /// <summary>
        /// The page count is the ship count divided by seven, rounded up; e.g. 15 ships give 3
        /// pages, and page 3 starts at index 14, fills one row and hides the other six.
        /// </summary>
        private void ShowYardShip()
        {
            var count = yardItems.Count;
            page.UpdatePage(page.pagenum, Mathf.CeilToInt(shipyardList.Count / (count * 1f)));
            var list = ObjectUtils.GetRangeList(shipyardList, (page.pagenum - 1) * count, count);
            for (var i = 0; i < count; i++)
            {
                var item = yardItems[i];
                if (list.Count > i)
                {
                    item.Show(list[i]);
                    item.SetActive(true);
                }
                else
                {
                    item.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Adding is refused when five ships are already queued; otherwise the new queue is the
        /// current master ids plus the chosen ship's id.
        /// </summary>
        private void SelectYardShip(FleetYardShipItem item)
        {
            if (Proxies.ship.masterList.Count == 5)
            {
                Alert.ShowNotice(C.c("出战队列已满,请先卸下出战船只"));
                return;
            }
            var ids = ObjectUtils.Clone(Proxies.ship.masterList);
            ids.Add(item.currShip.shipid);
            pm.ReplaceShip(ids);
        }

        /// <summary>
        /// Sends the master ids without the clicked slot's ship.
        /// </summary>
        private void UnEquipShip(FleetShipItem item)
        {
            Debug.Log("卸载船只");
            if (item.currShip != null)
            {
                var ids = ObjectUtils.Clone(Proxies.ship.masterList);
                ids.Remove(item.currShip.shipid);
                pm.ReplaceShip(ids);
            }
        }
    }
}
