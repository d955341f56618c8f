/*
 * Shows the tree of all ships as a single instance created on first Show and discarded in
 * OnDispose. Awake pairs each ship in ShipData.shipList with the scene item named after its
 * zero-based id. Each activation asks pm for the tree data, and ResultTreeFunc stores the data,
 * scrolls to a target ship and fills owner and champion info. Clicking a ship opens FactoryShip
 * with this same pm. The right button flips isRight and requests the data again.
 */
using framework;
using framework.gui;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using factory.model;
using factory.ui;
using messages.down;
using static protobufdata.Param;
using Param = protobufdata.Param;
using cc = framwork.cc.C;
using managers;
using com.jallevia.events;

namespace factory
{
    public class FactoryTree : MonoWapper
    {
        private static FactoryTree instance;



        #region 数值

        /// <summary>
        /// Ships with ids at or above this show owner and champion info.
        /// </summary>
        public const int ShipOwnerLimetId = 4;
        #endregion

        #region 元素
        private RectTransform contentRect;
        private Transform items;
        private bool isRight;
       
        private List<FactoryTreeShipItem> shipItemList;
        private Transform rightBtnFace;
        private Text rightTxt;
        private UpgradeTree data;
        #endregion
        /// <summary>
        /// Shared with every FactoryShip opened from ClickShip, which calls pm.Boatyard through it.
        /// </summary>
        FactoryModel pm = new FactoryModel();
        /// <summary>
        /// The view is built once under a new parent object; later calls only reactivate it. Panels
        /// on layer Lv1, where FactoryShip opens, are closed.
        /// </summary>
        public static new void Show()
        {
            UnityEngine.Debug.Log("造船树");
            if (instance == null)
            {
                GameObject parent = new GameObject("treeParent");
                GameObject root = MonoWapper.GetView("module/factorytree");
                instance = root.AddComponent<FactoryTree>();
                Canvas canvas = root.GetComponent<Canvas>();
                canvas.worldCamera = Core.uiCamera;
                canvas.planeDistance = 1;
                canvas.sortingOrder = 0;
                instance.transform.SetParent( parent.transform);
            }
            instance.gameObject.SetActive(true);
            Panel.CloseLv(MonoWapper.LayerDistance.Lv1);


        }

        /// <summary>
        /// The tree data is requested on every activation, and OnScroll refreshes item visibility
        /// at once without waiting for a scroll.
        /// </summary>
        protected override void OnActive()
        {
          
          Proxies.scene.DispatchEvent("FACTORY_SHOW");

            pm.UpgradeTree( isRight);
            Proxies.ship.AddEventListener( "船只增加了",ShipAdded);


            OnScroll(Vector2.zero);
        }

        protected override void Disabled()
        {

            Proxies.scene.DispatchEvent("FACTORY_CLOSE");
            Proxies.ship.RemoveEventListener("船只增加了", ShipAdded);
        }
        protected override void OnDispose()
        {
            base.OnDispose();

            instance = null;
        }

        /// <summary>
        /// resultTreeFunc is assigned here, before OnActive makes the first request.
        /// </summary>
        private void Awake()
        {
            pm.resultTreeFunc =  ResultTreeFunc;
            shipItemList = new List<FactoryTreeShipItem>();
            ScrollRect scrollRect = GetChild<ScrollRect>("group");
            scrollRect.onValueChanged.AddListener(OnScroll);

            Transform content = Find("group/view/content");
             contentRect = content.GetComponent<RectTransform>();
            items = content.Find("items");
            Transform shipGroup = content.Find("shipG");
            Transform lvGroup = content.Find("txtG");
            Transform wuGroup = content.Find("wuG");
            foreach(Param.Ship ship in managers.data.ShipData.shipList)
            {
                // Item names and child indexes are zero-based: ship id 5 uses shiptreeitem4 and
                // child 4 of shipG, txtG and wuG; a ship without an item gets no tree entry.
                int id = ship.id-1;
                
                Transform item = items.Find("shiptreeitem"+id);
                if (item!=null)
                {
                    FactoryTreeShipItem treeItem = new FactoryTreeShipItem(item,
                        shipGroup.GetChild(id),
                        lvGroup.GetChild(id),
                        wuGroup.GetChild(id),
                        ship,ClickShip);
                    treeItem.ShowOpen(Proxies.ship.IsShipOpen(ship.id));
                    shipItemList.Add(treeItem);
                }
               
            }

            GetChild<Button>("rankBtn").onClick.AddListener(ClickRank);
            GetChild<Button>("exitBtn").onClick.AddListener(ClickExit);
            Button rightBtn= GetChild<Button>("rightBtn");
            // The right button is shown only when Proxies.player.isCombo() returns true.
            rightBtn.gameObject.SetActive( Proxies.player.isCombo());
            rightBtnFace = rightBtn.transform.Find("face");
            rightTxt = GetChild<Text>("rightBtn/txt");
            rightTxt.text = Proxies.player.vo.server;
            rightBtn.onClick.AddListener(ClickRight);

        }

        /// <summary>
        /// The scroll position is ignored; each item re-checks its own visibility.
        /// </summary>
        private void OnScroll(Vector2 arg0)
        {
            for (int i = 0; i < shipItemList.Count; i++)
            {
                FactoryTreeShipItem item = shipItemList[i];
                  item.RefreshVisible();
            }
        }

        /// <summary>
        /// Toggles between the player's server name and the current label, mirrors the arrow face,
        /// and requests the tree again with the new flag.
        /// </summary>
        private void ClickRight()
        {
            isRight = !isRight;
            rightTxt.text = isRight ? cc.c("当前") : Proxies.player.vo.server;
            rightTxt.transform.localPosition = new Vector3(isRight?10:-10,rightTxt.transform.localPosition.y, rightTxt.transform.localPosition.z);
            rightBtnFace.transform.localScale = new Vector3(isRight ? -1 : 1, 1, 1);
            pm.UpgradeTree(isRight);


        }

        private void ClickExit()
        {
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// Does nothing until the first tree reply has arrived.
        /// </summary>
        private void ClickRank()
        {
            if (data == null)
                return;
        FactoryTreeRank  rank=  FactoryTreeRank.Show();

            rank.Show(data.ranklist, data.seaking, data.rank, data.historylist);

        }

        /// <summary>
        /// The scroll target is the parameter of a main task of type 8; otherwise it is the first
        /// ship in list order whose grade equals data.lastGrade, and a lastGrade of 0 means no
        /// target.
        /// </summary>
        private void ResultTreeFunc(UpgradeTree data)
        {
            this.data = data;

            float offset = 1080 ;
            int index = -1;
            if (Proxies.task.mainTask != null)
            {
                Task  task =  managers.data.TaskData.GetMainTask(Proxies.task.mainTask.id);
                if (task.type == 8)
                    index = task.param[0];
            }

            if (index == -1&&data.lastGrade!=0)
            {
                foreach (Param.Ship ship in managers.data.ShipData.shipList)
                {
                    if (ship.grade == data.lastGrade)
                    {
                        index = ship.id;
                        break;
                    }
                }
            }


            if (index!=-1)
            {
                // Scrolling is skipped when no tree item exists for the chosen id.
                Transform nextItem = items.Find("shiptreeitem"+(index-1));
                if (nextItem != null)
                {
                    // Adds half of 1080 to the item's y: an item at y -3000 gives an offset of
                    // -2460, so the content is moved to y 2460.
                    offset = nextItem.GetComponent<RectTransform>().anchoredPosition.y + offset / 2f;
                    contentRect.anchoredPosition = new Vector2(0, -offset);
                }
            }

            // Owner and champion are found by linear search on the ship id, and either one stays
            // null when there is no match.
            foreach (FactoryTreeShipItem item in shipItemList)
            {
                //拥有者
                 if (item.ship.id >=ShipOwnerLimetId)
                {
                    UpgradeTree.Owner owner = null;
                    foreach (UpgradeTree.Owner onwer in data.ownerlist)
                    {
                        if (onwer.id == item.ship.id)
                        {
                            owner = onwer;
                            break;
                        }
                    }
                    UpgradeTree.RankInfo info = null;
                    //冠军
                    foreach (UpgradeTree.RankInfo r in data.leaderlist)
                    {
                        if (r.id == item.ship.id)
                        {
                            info = r;
                            break;
                        }
                    }


                    item.ShowOwner(owner, info);
                    




                }



            }


        }
        /// <summary>
        /// Re-checks each item's open state when a ship is added.
        /// </summary>
        void ShipAdded(com.jallevia.events.Event e)
        {

            foreach (FactoryTreeShipItem item in shipItemList)
            {
            
                    item.ShowOpen(Proxies.ship.IsShipOpen(item.ship.id));
           
            }
        }
        /// <summary>
        /// pm must be handed over before Show(ship), because that call requests boatyard data
        /// through it.
        /// </summary>
        private void ClickShip(Param.Ship ship)
        {
         FactoryShip factoryShip= FactoryShip.Show();
            factoryShip.pm = pm;
           
                factoryShip.Show(ship);
            

        }
       
    }
}
