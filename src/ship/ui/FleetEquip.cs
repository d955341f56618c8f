/*
 * Shows a ship's equipment in six rows. Each row has its own icon group, text group and pool of
 * FleetEquipIcon slots, and a group's first child is the slot template. Show reads each row's slot
 * count from ship.data.equip_num[0] and the equipped ids from ship.equipDetail, growing or hiding
 * slots to match. Clicking a slot opens EquipChange with the slot's item and the row's type code.
 * When EquipChange reports a code back, the ship is fetched again and only that row is redrawn.
 */
namespace ship.ui {
    using messages.down;
    using framework.gui;
    using static protobufdata.Param;
    using System;
    using System.Collections.Generic;
    using ship.model;
    using UnityEngine;
    using uihandler;
    using UnityEngine.UI;
    using managers;
    using framwork.cc;

    public class FleetEquip : UIItem {
        private Transform iconG0;
        private Transform iconG1;
        private Transform iconG2;
        private Transform iconG3;
        private Transform iconG4;
        private Transform iconG5;

        private Transform txtG0;
        private Transform txtG1;
        private Transform txtG2;
        private Transform txtG3;
        private Transform txtG4;
        private Transform txtG5;

        /// <summary>
        /// Per-row slot pools. Each starts with the wrapped template slot and only grows.
        /// </summary>
        private List<FleetEquipIcon> icon0;
        private List<FleetEquipIcon> icon1;
        private List<FleetEquipIcon> icon2;
        private List<FleetEquipIcon> icon3;
        private List<FleetEquipIcon> icon4;
        private List<FleetEquipIcon> icon5;

        private ShipDetail currShip;
        private Transform faceGroup;

        public FleetEquip(Transform transformV) : base(transformV) {
            GetChild<Text>("t0").text = C.c("船首像");
            GetChild<Text>("t1").text = C.c("火炮");
            GetChild<Text>("t2").text = C.c("装甲");
            GetChild<Text>("t3").text = C.c("炮弹");
            GetChild<Text>("t4").text = C.c("船舱");
            GetChild<Text>("t5").text = C.c("船帆");
            iconG0 = Find("iconGroup0");
            iconG1 = Find("iconGroup1");
            iconG2 = Find("iconGroup2");
            iconG3 = Find("iconGroup3");
            iconG4 = Find("iconGroup4");
            iconG5 = Find("iconGroup5");
            txtG0 = Find("txtGroup0");
            txtG1 = Find("txtGroup1");
            txtG2 = Find("txtGroup2");
            txtG3 = Find("txtGroup3");
            txtG4 = Find("txtGroup4");
            txtG5 = Find("txtGroup5");
            this.faceGroup = Find("faceGroup");
            // Row lists are seeded with the template slot, so ShowEquip clones only from index 1
            // upward.
            this.icon0 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG0.GetChild(0), txtG0.GetChild(0), ChooseItem, this.faceGroup) };
            this.icon1 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG1.GetChild(0), txtG1.GetChild(0), ChooseItem, this.faceGroup) };
            this.icon2 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG2.GetChild(0), txtG2.GetChild(0), ChooseItem, this.faceGroup) };
            this.icon3 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG3.GetChild(0), txtG3.GetChild(0), ChooseItem, this.faceGroup) };
            this.icon4 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG4.GetChild(0), txtG4.GetChild(0), ChooseItem, this.faceGroup) };
            this.icon5 = new List<FleetEquipIcon>{ new FleetEquipIcon(iconG5.GetChild(0), txtG5.GetChild(0), ChooseItem, this.faceGroup) };
        }

        public FleetEquip(Transform transformV, FleetModel pm) : this(transformV) {
        }

        /// <summary>
        /// Each row gets a type code (1, 2, 5, 8, 9 or 10) that its slots keep and EquipChangeDone
        /// matches. The code-to-row pairing must stay the same in both methods.
        /// </summary>
        public void Show(ShipDetail ship) {
            this.currShip = ship;
            Ship.EquipNum equipNum = ship.data.equip_num[0];
            this.ShowEquip(this.iconG0, this.txtG0, this.icon0, ship.equipDetail.xiang, equipNum.xiang, 1);
            this.ShowEquip(this.iconG1, this.txtG1, this.icon1, ship.equipDetail.pao, equipNum.pao, 2);
            this.ShowEquip(this.iconG2, this.txtG2, this.icon2, ship.equipDetail.jia, equipNum.jia, 5);
            this.ShowEquip(this.iconG3, this.txtG3, this.icon3, ship.equipDetail.dan, equipNum.dan, 8);
            this.ShowEquip(this.iconG4, this.txtG4, this.icon4, ship.equipDetail.cang, equipNum.cang, 9);
            this.ShowEquip(this.iconG5, this.txtG5, this.icon5, ship.equipDetail.fan, equipNum.fan, 10);
        }

        /// <summary>
        /// num is the row's slot capacity, and idList holds the equipped stock ids. Missing slots
        /// are cloned from the first child at 116-unit steps: with 1 slot and num 3, clones go at
        /// x+116 and x+232.
        /// </summary>
        private void ShowEquip(Transform iconG, Transform txtG, List<FleetEquipIcon> list, List<int> idList, int num, int itemType) {
            Transform iconGroup = iconG.GetChild(0);
            Transform txtGroup = txtG.GetChild(0);
            for (int i = list.Count; i < num; i++) {
                Transform iconT = GameObject.Instantiate<Transform>(iconGroup, iconG);
                iconT.localPosition = new Vector3(iconGroup.transform.localPosition.x + i * 116F, iconGroup.transform.localPosition.y);
                Transform txtT = GameObject.Instantiate<Transform>(txtGroup, txtG);
                txtT.localPosition = new Vector3(txtGroup.transform.localPosition.x + i * 116F, txtGroup.transform.localPosition.y);
                FleetEquipIcon equipIcon = new FleetEquipIcon(iconT, txtT, this.ChooseItem, this.faceGroup);
                list.Add(equipIcon);
            }
            // Slots past num are hidden but kept. Slots within num show the item at the same
            // index, or an empty slot once idList runs out.
            for (int j = 0; j < list.Count; j++) {
                FleetEquipIcon a = list[j];
                if (num > j) {
                    a.SetActive(true);
                    a.itemType = itemType;
                    if (idList.Count > j) {
                        a.ShowEquip(Proxies.item.GetItemByStock(idList[j]));
                    } else {
                        a.ShowNull();
                    }
                } else {
                    a.SetActive(false);
                }
            }
        }

        /// <summary>
        /// item is null when an empty slot was clicked. itemType tells EquipChange which row the
        /// slot belongs to.
        /// </summary>
        private void ChooseItem(UpdateItem item, int itemType) {
            EquipChange change = EquipChange.Show(this.EquipChangeDone);
            change.Show(this.currShip, item, itemType);
        }

        private void EquipChangeDone(int type) {
            // Fetches the ship again first, because the cached detail predates the change. Codes
            // other than the six listed leave the view unchanged.
            this.currShip = Proxies.ship.GetShip(this.currShip.shipid);
            Ship.EquipNum equipNum = this.currShip.data.equip_num[0];
            switch (type) {
                case 1:
                    this.ShowEquip(this.iconG0, this.txtG0, this.icon0, this.currShip.equipDetail.xiang, equipNum.xiang, 1);
                    break;
                case 2:
                    this.ShowEquip(this.iconG1, this.txtG1, this.icon1, this.currShip.equipDetail.pao, equipNum.pao, 2);
                    break;
                case 5:
                    this.ShowEquip(this.iconG2, this.txtG2, this.icon2, this.currShip.equipDetail.jia, equipNum.jia, 5);
                    break;
                case 8:
                    this.ShowEquip(this.iconG3, this.txtG3, this.icon3, this.currShip.equipDetail.dan, equipNum.dan, 8);
                    break;
                case 9:
                    this.ShowEquip(this.iconG4, this.txtG4, this.icon4, this.currShip.equipDetail.cang, equipNum.cang, 9);
                    break;
                case 10:
                    this.ShowEquip(this.iconG5, this.txtG5, this.icon5, this.currShip.equipDetail.fan, equipNum.fan, 10);
                    break;
            }
        }
    }

    /// <summary>
    /// Slot whose Button click reports the stored item and the row's itemType to the chooser given
    /// at construction.
    /// </summary>
    public class FleetEquipIcon : Icon {
        private Button btn;
        public UpdateItem item;
        private Action<UpdateItem,int> chooseItem;
        public int itemType;

        public FleetEquipIcon(Transform transformV, Transform txtT, Action<UpdateItem, int> chooseItem,Transform faceGroup) : base(transformV, 100, 100, txtT, faceGroup, null) {
            this.chooseItem = chooseItem;
            this.btn = transformV.gameObject.GetComponent<Button>();
            this.btn.onClick.AddListener(this.ClickHandler);
        }

        private void ClickHandler() {
            this.chooseItem(this.item, this.itemType);
        }

        /// <summary>
        /// Keeps item in step with what the icon shows, so a click reports what is visible.
        /// ShowNull sets item back to null for the same reason.
        /// </summary>
        public void ShowEquip(UpdateItem updateItem) {
            this.item = updateItem;
            this.ShowData(updateItem);
        }

        public void ShowNull() {
            this.item = null;
            this.ShowNone();
        }
    }
}
