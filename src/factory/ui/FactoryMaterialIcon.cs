/*
 * One material slot in the general build view, showing a required ship or item and an owned/needed
 * count that scales with the number of builds. ShowShip or ShowMaterial sets what the slot stands
 * for. ShowMakeNum then recounts owned stock and sets curr, max and costNum, and it does nothing
 * for an inactive slot.
 */
namespace factory.ui
{
    using framework.gui;
    using framework.utils;
    using framwork.cc;
    using managers;
    using messages.down;
    using static protobufdata.Param;
    using System.Collections.Generic;
    using uihandler;
    using UnityEngine;
    using UnityEngine.UI;

    public class FactoryMaterialIcon : UIItem
    {
        private Icon icon;
        private Text txt;
        public ItemCount itemCount;
        public Ship ship;
        private Text nameTxt;
        public int costNum;
        public int curr;
        public int max;
        public UpdateItem item;
        public List<ShipDetail> ships;

        public FactoryMaterialIcon(Transform iconT, Transform iconLvTxt, Transform txtT, Transform nameTxtT, Transform faceGroup) : base(iconT)
        {
            this.icon = new Icon(iconT, 150, 150, iconLvTxt, faceGroup, null);
            this.txt = txtT.GetComponent<Text>();
            this.nameTxt = nameTxtT.GetComponent<Text>();
        }

        public void ShowShip(Ship ship)
        {
            this.ship = ship;
            this.icon.ShowData(ship);
            string str = C.c(string.Format("等级:{0}", ship.level_max));
            this.icon.ShowIntro(str);
            this.SetActive(true);
            this.nameTxt.text = DisStyle.GetQualityName(ship.name, ship.quality);
        }

        public void ShowMaterial(ItemCount itemCount)
        {
            this.itemCount = itemCount;
            UpdateItem u = new UpdateItem();
            u.itemsn = itemCount.itemsn;
            this.icon.ShowData(u);
            this.icon.ShowIntro(null);
            this.SetActive(true);
            this.nameTxt.text = DisStyle.GetQualityName(u.data.name, u.data.quality);
        }

        public void ShowMakeNum(int makeNum)
        {
            if (this.gameObject.activeSelf)
            {
                // A ship slot counts every owned ship with that id; when both ship and itemCount
                // were set, the ship takes priority.
                if (this.ship != null)
                {
                    this.ships = Proxies.ship.GetShipBySn(this.ship.id);
                    this.curr = this.ships.Count;
                    // Each build uses two ships of this kind, so 3 builds need 6.
                    this.max = makeNum * 2;
                }
                else
                {
                    this.item = Proxies.item.GetItemBySn(itemCount.itemsn);
                    if (this.item != null)
                    {
                        this.curr = this.item.count;
                    }
                    else
                    {
                        this.curr = 0;
                    }
                    // The item need is the per-build count times the number of builds; for
                    // example, 4 per build and 3 builds need 12.
                    this.max = makeNum * this.itemCount.count;
                }
                this.txt.text = Style.SetColor(curr + "/" + this.max, (curr >= this.max) ? "#00FF00" : "#FF0000");
                // Negative when the owned amount exceeds the need.
                this.costNum = this.max - this.curr;
            }
        }

        /// <summary>
        /// Shows or hides the text, icon and name together.
        /// </summary>
        public override void SetActive(bool bl)
        {
            this.txt.gameObject.SetActive(bl);
            this.icon.SetActive(bl);
            this.nameTxt.gameObject.SetActive(bl);
        }

        public void Close()
        {
            this.SetActive(false);
        }
    }
}
