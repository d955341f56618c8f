/*
 * Draws a ship's six attribute ratings as rows of ribbon icons, with half steps. FactoryStarGroup
 * pairs each child of its transform with the same-index child of txtG as one FactoryStarItem and
 * labels it. Show then feeds six values from the ship's first equip_num entry into the rows in a
 * fixed order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using framwork.cc;
using managers;

namespace factory.ui
{
    /// <summary>
    /// 船只平均属性组
    /// </summary>
    public class FactoryStarGroup:uihandler.UIItem
    {
        private List<FactoryStarItem> itemList;
        private Transform txtG;
        public FactoryStarGroup(Transform transformV, Transform txtG) : base(transformV)
        {
            // There is one row per child; labels has six entries, so more than six children would
            // overrun it, and Show needs at least six rows.
            int len = transform.childCount;
            this.txtG = txtG;
            itemList = new List<FactoryStarItem>(len);
            string[] labels = { C.c("耐久"),C.c("攻击"),C.c("防御"),C.c("射速"),C.c("载重"),C.c("航速")};
            for (int i = 0; i < len; i++)
            {
                FactoryStarItem item = new FactoryStarItem(
                    transformV.GetChild(i),
                    txtG.GetChild(i));
                item.ShowLabel(labels[i]);
                itemList.Add(item);
            }
        }

        public void Show(protobufdata.Param.Ship ship)
        {
          // Ship id 1 gets a flat 0.5 in every row, which is a single half icon, instead of its
          // equip_num values.
          itemList[0].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].xiang);
          itemList[1].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].pao);
          itemList[2].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].jia);
          itemList[3].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].dan);
          itemList[4].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].cang);
          itemList[5].ShowNum(ship.id == 1 ? 0.5f : ship.equip_num[0].fan);
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            txtG.gameObject.SetActive(bl);
        }
    }

    class FactoryStarItem : uihandler.UIItem
    {
        private List<Transform> starList;
        private const string path = "UI/彩带";
        private Text txt;
        private const string half_icon = "彩带_1";
        private const string full_icon = "彩带_2";
        public FactoryStarItem(Transform transformV, Transform txtT) : base(transformV)
        {
            // Each row uses its first seven children as icons, so seven is the highest rating that
            // can be shown.
            int len = 7;
            txt = txtT.GetComponent<Text>();
            starList = new List<Transform>(len);
            for (int i = 0; i < len; i++)
            {
                Transform star = transform.GetChild(i);
                starList.Add(star);
            }
        }

        public void ShowLabel(string s)
        {
            txt.text = s;
        }
        public void ShowNum(float value)
        {
            // The whole part gives full icons and any fraction adds one half icon. For 3.5, icons
            // 0 to 2 are full, icon 3 is half and 4 to 6 are hidden; 3.2 looks the same as 3.5,
            // and 7 or more fills all seven.
            int num = Mathf.FloorToInt(value);
            bool half = (value > num);
            for (int i = 0; i < starList.Count; i++)
            {
                Transform star = starList[i];
                if (num > i)
                {
                    star.gameObject.SetActive(true);
                    // The sprite is reloaded on every call, so a reused icon switches correctly
                    // between the full and half variants.
                    star.GetComponent<Image>().sprite = Proxies.res.LoadSprite(path, full_icon);
                }
                else if(i == num && half)
                {
                    star.gameObject.SetActive(true);
                    star.GetComponent<Image>().sprite = Proxies.res.LoadSprite(path, half_icon);
                }
                else
                {
                    star.gameObject.SetActive(false);
                }
            }
        }
    }
}
