/*
 * Builds one of two fixed ships: the flag given to Show selects ship 21 or ship 29 with its art
 * and recipe. Each activation runs ShowShip, which rebuilds the icon slots: the first two hold
 * material ships and the rest hold recipe items. OnLive then derives the VIP-discounted price for
 * a single ship. ClickCombo stops at the first unmet requirement with a notice and otherwise sends
 * the ship ids and item stacks through this panel's own Factory21Model. There is no batch pager
 * and no cost dialog here.
 */
using framework.gui;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using framwork;
using factory.model;
using messages.up;
using factory.ui;
using static protobufdata.Param;
using IdNum = messages.up.IdNum;
using cc  = framwork.cc.C;
using managers;
using utils;

namespace factory
{
    public class FactoryShip21:Panel
    {
        public FactoryShip21() : base()
        {
        }

        private FactoryStarGroup starGroup;
        private  ScrollText introTxt;
        private  TabGroup tab1;
        private  MoneyLabel money;
        private  List<FactoryMaterial21Icon> materialList;
        private List<FactoryMaterial21Icon> shipList;
        private Ship ship;
        private protobufdata.Param.Compose composer;
        private FactoryRank21UI rankUI;
        private  Text vipTxt;
        private  Image shipImage;
        private  Image shipName;
        private  Image shipNameBg;
        /// <summary>
        /// True selects ship 21 and false selects ship 29; ShowShip reads it.
        /// </summary>
        private  bool change;
       
        
        private long totalMoney;
 
        public static FactoryShip21 Show(bool  bl )
        {
           FactoryShip21 panel= InitPanel<FactoryShip21>("factoryship21",MonoWapper.LayerDistance.Lv1) as FactoryShip21;
            panel.change = bl;
            return panel;
        }

        /// <summary>
        /// Model owned by this panel; it is shared with the rank list built in ShowShip and used by
        /// Compose.
        /// </summary>
        Factory21Model pm = new Factory21Model();
        protected override void InitFace()
        {
            SetTitle(cc.c("造船"));
            
            starGroup= new FactoryStarGroup(Find("starGroup"), Find("starTxt"));
            introTxt = new ScrollText(Find("introTxt"));
       
            money = new MoneyLabel(Find("money"),Find("moneyTxt"));
            tab1 = new TabGroup(transform.Find("tabG1"), SelecteTab1, Find("tab1Txt"));
            string[] data = new string[] { cc.c("舰队参数"), cc.c("舰船历史") };
            tab1.SetData(data);
            tab1.Select(0,false);
            shipImage = Find("ship").GetComponent<Image>();

            shipName = Find("shipName").GetComponent<Image>();
            shipNameBg = Find("shipNameBg").GetComponent<Image>();
            new XButton(Find("btn2"),cc.c("合成材料"), ClickBtn2,Find("btn2Txt"));
            new XButton(Find("btn"),cc.c("造船"), ClickCombo,Find("btnTxt"));
            GetChild<Text>("t0").text = cc.c("排名");
            GetChild<Text>("t1").text = cc.c("玩家名");
            GetChild<Text>("t2").text = cc.c("进度");
            GetChild<Text>("text").text = cc.c("需要材料");
            SetVisible();
        }
       

      

        /// <summary>
        /// ShowShip runs first because it sets composer and vipTxt, which the price code below
        /// reads.
        /// </summary>
        protected override void OnLive()
        {

            ShowShip();

            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);

           Vip vip = managers.data.VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel);
          // The discount is rounded down here: price 1000 and vip.compose 15 give a discount of
          // 150 and a total of 850.
          int tongbao =  Mathf.FloorToInt( vip.compose / 100f * composer.price);
            vipTxt.text = string.Format(cc.c("你是VIP{0}，可减少{1}银币花费"), vip.level, tongbao);



            totalMoney = ( composer.price - tongbao);

            money.ShowMoney(totalMoney);



        }
        /// <summary>
        /// Clears any chosen material ships from the ship slots and drops the listener added in
        /// OnLive.
        /// </summary>
        protected override void OnDead()
     {
            foreach (FactoryMaterial21Icon icon in shipList)
            {
                icon.Reset();
            }
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
     }

        /// <summary>
        /// materialList[i] pairs with composer.material[i], which is icon slot i+2 of the group.
        /// </summary>
        void ItemChanged(com.jallevia.events.Event e)
        {
            for (int i = 0; i < materialList.Count; i++)
            {
                FactoryMaterial21Icon icon = materialList[i];

                icon.ShowMaterial(composer.material[i]);
            }

        }


        private void SelecteTab1(int index)
        {
            ShowTab1(index);
        }

        private void ShowTab1(int idx)
        {
            if (idx == 0)
            {
                introTxt.SetActive(false);
                starGroup.SetActive(true);
            }
            else
            {
                introTxt.SetActive(true);
                starGroup.SetActive(false);
            }
        }
        /// <summary>
        /// Icon wrappers are created anew on every call, and materialList and shipList are
        /// replaced.
        /// </summary>
        private void ShowShip()
        {
            ship =change? managers.data.ShipData.GetShipById(21):managers.data.ShipData.GetShipById(29);
            composer = managers.data.ShipData.GetShipCompose(ship.id);
           shipImage.sprite= change ? Proxies.res.LoadSprite("View/Loading/loadPic_21") : Proxies.res.LoadSprite("View/Loading/loadPic_29");
            shipName.sprite= change ? Proxies.lang.GetSprite("0", "飞翔的荷兰人号") : Proxies.lang.GetSprite("0", "沧海神龙号");
            shipNameBg.sprite= change ? Proxies.res.LoadSprite("ui/lang/加勒比造船", "加勒比造船_1") : Proxies.res.LoadSprite("ui/lang/加勒比造船", "加勒比造船_12");
            vipTxt = GetChild<Text>("vipTxt");
            introTxt.SetText(ship.intro);
            starGroup.Show(ship);
            Transform iconTxt = Find("iconG");
            Transform faceGroup = Find("faceGroup");
            Transform txtGroup = Find("iconTxt");
            Transform  nameGroup = Find("iconNameG");
            // The slot count comes from the icon group's children, so the recipe must have at
            // least childCount - 2 materials.
            int len = iconTxt.childCount;
            materialList = new List<FactoryMaterial21Icon>(3);
            shipList = new List<FactoryMaterial21Icon>(2);
            for (int i = 0; i < len; i++)
            {
                Transform icon = iconTxt.GetChild(i);
                FactoryMaterial21Icon fIcon = new FactoryMaterial21Icon(icon, txtGroup.GetChild(i),  nameGroup.GetChild(i),faceGroup);
                if (i>=2)
                {
                    materialList.Add(fIcon);
                    fIcon.ShowMaterial(composer.material[i-2]);
                }
                else
                {
                    shipList.Add(fIcon);
                    // Each ship slot receives the list of ship slots created so far.
                    fIcon.ShowShip(ship,shipList);
                }
              
                
            }
            // The pager gets no prev or next handlers; paging is driven through the rank UI that
            // receives it.
            PageUI page = new PageUI(Find("page"), null, null, null, Find("pageTxt"));
            rankUI = new FactoryRank21UI(Find("rankGroup"),pm,page,change);
        }
     
        private void ClickBtn2()
        {
            Proxies.menu.ShowCaribCompose( 0);
           
        }
        #region 合成协议列表
        private List<int> myMaterialShiplist;
        private List<IdNum> myMaterialItemList;
        #endregion
        /// <summary>
        /// Each failed check shows a notice and returns before the request lists are complete.
        /// </summary>
        private void ClickCombo()
        {
            if( Proxies.player.vo.roleLevel < composer.require_level)
            {
                Alert.ShowNotice(cc.c("贸易等级不足"));
                return;
            }
            myMaterialShiplist = new List<int>();
            foreach (FactoryMaterial21Icon icon in shipList)
            {
                // Every ship slot must hold a chosen ship, and the chosen ship ids are sent in
                // slot order.
                if (icon.shipDetail==null)
                {
                    Alert.ShowNotice(cc.c("材料船数量不足"));
                    return;
                }
                myMaterialShiplist.Add(icon.shipDetail.shipid);
            }
            //检查合成材料
            myMaterialItemList = new List<IdNum>();
            //开始部分
            for (int i = 0; i < composer.material.Count; i++)
            {
                ItemCount count = composer.material[i];
             FactoryMaterial21Icon   icon = materialList[i];
                
            messages.down.UpdateItem  item = new messages.down.UpdateItem();
                item.itemsn = count.itemsn;
            if (icon.costNum > 0)
                {
                    Alert.ShowNotice(cc.c("合成材料不足"));
                    return;
                }
                else
                {

                   
                   IdNum num = new IdNum();
                    myMaterialItemList.Add(num);
                    num.id = icon.item.stockId;
                    // Item stacks are sent with icon.max, the count the recipe needs.
                    num.num = icon.max;
                }
            }

      
            
            // A positive difference means the player has fewer coins than totalMoney, as computed
            // in OnLive.
            long needMoney = totalMoney- Proxies.player.vo.money;

            if (needMoney > 0)
            {
                Alert.ShowNotice( cc.c("银币不足"));
                return;
            }

            Compose();




        }
        /// <summary>
        /// Sends the fixed ship's id with the ship ids and item stacks from ClickCombo; no batch
        /// size is passed.
        /// </summary>
        public void Compose()
        {
            pm.ComposeYY(ship.id, myMaterialShiplist, myMaterialItemList);

        }


    }
}
