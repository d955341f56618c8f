using System.Collections.Generic;
using System.Linq;
using framwork.cc;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace roleinfo
{
    /// <summary>
    /// Equipment tab of another player's ship: six slot groups laid out like the fleet equipment
    /// panel, each paired with an item type number: 1, 2, 5, 8, 9 and 10. It only shows; the
    /// items come from the ship's own itemlist, matched by stockId.
    /// </summary>
    class ShipInfoEquip : UIItem
    {
        private static readonly int[] itemTypes = { 1, 2, 5, 8, 9, 10 };

        private List<Transform> iconGroups = new List<Transform>();
        private List<Transform> txtGroups = new List<Transform>();
        private List<List<Icon>> iconLists = new List<List<Icon>>();
        private Transform faceGroup;

        public ShipInfoEquip(Transform transformV) : base(transformV)
        {
            GetChild<Text>("t0").text = C.c("船首像");
            GetChild<Text>("t1").text = C.c("火炮");
            GetChild<Text>("t2").text = C.c("装甲");
            GetChild<Text>("t3").text = C.c("炮弹");
            GetChild<Text>("t4").text = C.c("船舱");
            GetChild<Text>("t5").text = C.c("船帆");
            faceGroup = Find("faceGroup");
            for (int i = 0; i < itemTypes.Length; i++)
            {
                Transform iconG = Find("iconGroup" + i);
                Transform txtG = Find("txtGroup" + i);
                iconGroups.Add(iconG);
                txtGroups.Add(txtG);
                // The template slot of each group is entry 0; more slots are cloned in ShowEquip.
                iconLists.Add(new List<Icon> { new Icon(iconG.GetChild(0), 100, 100, txtG.GetChild(0), faceGroup) });
            }
        }

        public void Show(ShipDetail ship)
        {
            // Slot counts are read from the first equip_num entry, as in the fleet panel.
            Ship.EquipNum equipNum = ship.data.equip_num[0];
            ShowEquip(0, ship.equipDetail.xiang, equipNum.xiang, ship.itemlist);
            ShowEquip(1, ship.equipDetail.pao, equipNum.pao, ship.itemlist);
            ShowEquip(2, ship.equipDetail.jia, equipNum.jia, ship.itemlist);
            ShowEquip(3, ship.equipDetail.dan, equipNum.dan, ship.itemlist);
            ShowEquip(4, ship.equipDetail.cang, equipNum.cang, ship.itemlist);
            ShowEquip(5, ship.equipDetail.fan, equipNum.fan, ship.itemlist);
        }

        /// <summary>
        /// num is the slot count of this group; slots are only added, spaced 116 apart to the
        /// right, and those past num are hidden. A slot past the equipped stock ids, or whose
        /// stock id is not in itemList, is shown empty.
        /// </summary>
        private void ShowEquip(int idx, List<int> stockList, int num, List<UpdateItem> itemList)
        {
            Transform iconG = iconGroups[idx];
            Transform txtG = txtGroups[idx];
            List<Icon> list = iconLists[idx];
            Transform iconBase = iconG.GetChild(0);
            Transform txtBase = txtG.GetChild(0);
            for (int i = list.Count; i < num; i++)
            {
                Transform iconT = GameObject.Instantiate<Transform>(iconBase, iconG);
                iconT.localPosition = new Vector3(iconBase.localPosition.x + i * 116F, iconBase.localPosition.y);
                Transform txtT = GameObject.Instantiate<Transform>(txtBase, txtG);
                txtT.localPosition = new Vector3(txtBase.localPosition.x + i * 116F, txtBase.localPosition.y);
                list.Add(new Icon(iconT, 100, 100, txtT, faceGroup));
            }
            for (int j = 0; j < list.Count; j++)
            {
                Icon icon = list[j];
                if (num > j)
                {
                    icon.SetActive(true);
                    UpdateItem item = null;
                    if (stockList.Count > j)
                    {
                        int stockId = stockList[j];
                        item = itemList.FirstOrDefault(t => t.stockId == stockId);
                    }
                    if (item != null)
                    {
                        icon.ShowData(item);
                    }
                    else
                    {
                        icon.ShowNone();
                    }
                }
                else
                {
                    icon.SetActive(false);
                }
            }
        }
    }
}
