/*
 * Fills a grid of item slots with a recipe's product and materials. The prefab lays out parallel
 * columns (icon, two quality backgrounds, name, count); child 0 of each column forms the product
 * slot and the later children form material slots. Show fills material slots in list order with
 * the player's owned count and closes slots left without a material.
 */
using managers;
using messages.down;
using static protobufdata.Param;
using System.Collections.Generic;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using utils;
using messages;

namespace jewellery.ui
{
    public class JewelDepot : UIItem
    {
        List<JewelDepotItem> itemList;
        JewelDepotItem product;

        public JewelDepot(Transform transformV)
            : base(transformV)
        {
            var bg0T = Find("qualityBg0");
            var bg1T = Find("qualityBg1");
            var numT = Find("numTxt");
            var nameT = Find("nameTxt");
            var iconT = Find("img");

           
            // The name column's child count sets the slot count; the other columns need at least
            // as many children. With 5 children, child 0 is the product and children 1 to 4 give
            // four material slots.
            var num = nameT.childCount;
            product = new JewelDepotItem(iconT.GetChild(0),bg0T.GetChild(0),bg1T.GetChild(0),nameT.GetChild(0),numT.GetChild(0));
            itemList = new List<JewelDepotItem>(num);
           

            for(int i=1;i<num;i++)
            {
                var depotItem = new JewelDepotItem(iconT.GetChild(i), bg0T.GetChild(i), bg1T.GetChild(i), nameT.GetChild(i), numT.GetChild(i));
                itemList.Add(depotItem);
            }

        }

        public void Show(List<ItemCount> material, int productId)
        {
            var updateItem = new UpdateItem();
            updateItem.itemsn = productId;
            // Count 0 makes the product slot show 1 instead of an owned count.
            this.product.Show(updateItem, 0);

            for (int i = 0; i < itemList.Count; i++)
            {
                var depotItem = itemList[i];

                // Materials past the last slot are not shown; slots past the last material are
                // closed.
                if (material.Count > i)
                {
                    var item = material[i];
                    var updateItem2 = new UpdateItem();
                    updateItem2.itemsn = item.itemsn;
                    updateItem2.count = item.count;

                    // The owned count comes from the item store by item sn and is compared with
                    // the required count in JewelDepotItem.Show.
                    var hasNum = Proxies.item.GetItemCount(updateItem2.itemsn);

                    depotItem.Show(updateItem2, hasNum);

                }
                else
                {
                    depotItem.Close();
                }
            }
        }
    }

     class JewelDepotItem
     {
        Text nameTxt;
        Text numTxt;
        Image bgImg0;
        Image bgImg1;
        Image iconImg;

        public JewelDepotItem(Transform icon,Transform bg0,Transform bg1,Transform nameT,Transform numT)
         {
            nameTxt = nameT.GetComponent<Text>();
            numTxt = numT.GetComponent<Text>();
            bgImg0 = bg0.GetComponent<Image>();
            bgImg1 = bg1.GetComponent<Image>();
            iconImg = icon.GetComponent<Image>();

         }

         /// <summary>
         /// hasNum is coloured white when it covers item.count and red when short. Example: 2 owned
         /// of 3 needed shows a red 2.
         /// </summary>
         public void Show(UpdateItem item,int hasNum)
         {
             this.nameTxt.text = item.data.name;

             if (item.count > 0)
             {
                 this.numTxt.text = framework.utils.Style.SetColor(hasNum.ToString(), hasNum>=item.count?"#ffffff":"#FF0000");
               
             }
             else
             {
                 this.numTxt.text = "1";
             }

             this.bgImg0.color = utils.UnityUtils.GetColor(framework.utils.Style.GetQualityColor(item.data.quality));

             // The frame sprite name follows the quality. Example: quality 3 loads "k3".
             this.bgImg1.sprite = Proxies.res.LoadSprite("UI/卡品质框", "k" + item.data.quality);

             this.iconImg.sprite = Proxies.res.GetRes(item.data.resid);


             this.iconImg.gameObject.SetActive(true);
             this.nameTxt.gameObject.SetActive(true);
             this.numTxt.gameObject.SetActive(true);
             this.bgImg0.gameObject.SetActive(true);
             this.bgImg1.gameObject.SetActive(true);
         }

         public void Close()
         {
             this.iconImg.gameObject.SetActive(false);
             this.nameTxt.gameObject.SetActive(false);
             this.numTxt.gameObject.SetActive(false);
             this.bgImg0.gameObject.SetActive(false);
             this.bgImg1.gameObject.SetActive(false);
         }
    }
}
