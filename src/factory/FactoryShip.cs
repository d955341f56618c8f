/*
 * Displays one ship's build page and sends the build request. Show(ship) fills the face from the
 * ship and its recipe in composer, then hides the panel until the boatyard reply reaches
 * BoatyardDone, which shows the panel again with the history and owner ranking. The pager selects
 * a batch size from makeNumArr, and UpdateMakeNum turns it into the displayed counts and
 * totalMoney. ClickCombo checks the player against that state and records the material ship ids,
 * item stacks and batch size in fields; Compose sends them through pm, either at once or from the
 * FactoryCost dialog's confirm. pm is never assigned here and must be set before Show(ship), as
 * FactoryTree.ClickShip does.
 */
using framework.gui;
using System;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using framwork;
using factory.model;
using messages.down;
using messages.up;
using factory.ui;
using static protobufdata.Param;
using Param = protobufdata.Param;
using IdNum = messages.up.IdNum;
using cc = framwork.cc.C;
using managers;
using utils;
using com.jallevia.events;

namespace factory
{

    public class FactoryShip:Panel
    {
        public FactoryShip() : base()
        {
        }


        /// <summary>
        /// Material ships consumed per built ship: ClickCombo takes composeNum * shipMaterialCount
        /// ships, so a batch of 4 takes up to 8.
        /// </summary>
        public const int shipMaterialCount = 2;
        private  TabGroup tab1;
        private  TabGroup tab2;
        private  ShipFace shipFace;
        private  Param.Ship ship;
        private  Text nameTxt;
        private  Text roleNumTxt;
        private  ScrollText historyTxt;
        private  ScrollText introTxt;
        private FactoryStarGroup starGroup;
        public FactoryModel pm;
        private FactoryRankUI rankGroup;
        private List<FactoryMaterialIcon> iconList;
        private  PageUI page;
        private  Text makeNumTxt;
        /// <summary>
        /// Batch sizes indexed by page.pagenum - 1; Show gives the pager makeNumArr.Length pages,
        /// so page 1 means 1 ship and page 8 means 128.
        /// </summary>
        private int[] makeNumArr = new int[]{ 1, 2, 4, 8, 16, 32, 64, 128 };
        private  Text shipNumTxt;
        private  Text shipMaxTxt;
        private  Text requireTxt;
        private  MoneyLabel money;
        /// <summary>
        /// Recipe of the current ship, set in Show and read by UpdateMakeNum and ClickCombo.
        /// </summary>
        private protobufdata.Param.Compose composer;
        /// <summary>
        /// Price of the whole batch as last computed by UpdateMakeNum; ClickCombo compares it with
        /// the player's money, so it has to be recomputed on every ship or pager change.
        /// </summary>
        private long totalMoney;
        private  ShareBtn sharebtn;
       
     


        /// <summary>
        /// Creates or fetches the panel on layer Lv1; the caller then passes a ship to Show(ship).
        /// </summary>
        public static FactoryShip Show(  )
        {
            return InitPanel<FactoryShip>("factoryship", MonoWapper.LayerDistance.Lv1) as FactoryShip;
        }
        protected override void InitFace()
        {
            SetTitle(framwork.cc.C.c("造船"));
            tab1 = new TabGroup( transform.Find("tabG1"), SelecteTab1,Find("tab1Txt"));
            tab2 = new TabGroup( transform.Find("tabG2"), SelecteTab2,Find("tab2Txt"));
            string[] data = new string[]{ cc.c("舰队参数"), cc.c("舰船历史")};
            tab1.SetData(data);
            string[] d2 = new string[]{cc.c("拥有者"), cc.c("造船达人")};
            tab2.SetData(d2);
            shipFace = new ShipFace(GetChild<Image>("ship"));
            nameTxt = GetChild<Text>("name");
            roleNumTxt = GetChild<Text>("roleNumTxt");
            introTxt = new ScrollText(Find("introTxt"));
            historyTxt = new ScrollText(Find("historyTxt"));
            starGroup = new FactoryStarGroup(Find("starGroup"),Find("starTxt"));
            rankGroup = new FactoryRankUI(Find("rankGroup"));
            sharebtn= new ShareBtn(Find("sharebtn"));
            // Four material slots: index 0 holds the material ship, indexes 1 to 3 hold recipe
            // items.
            int len = 4;
            iconList = new List<FactoryMaterialIcon>(len);
            Transform ig = Find("iconG");
            Transform faceGroup = Find("faceGroup");
            Transform lvGroup = Find("iconLvTxt");
            Transform txtGroup = Find("iconTxt");
            Transform nameGroup = Find("iconNameG");
            for (int i = 0; i < len; i++)
            {
                Transform icon = ig.GetChild(i);
                FactoryMaterialIcon fIcon = new FactoryMaterialIcon(icon, lvGroup,txtGroup.GetChild(i),nameGroup.GetChild(i), faceGroup);
                iconList.Add(fIcon);
                // Only the first icon, the material ship slot, receives the level text group;
                // later icons are built with null.
                lvGroup = null;
            }
            requireTxt = GetChild<Text>("requireTxt");
            makeNumTxt = GetChild<Text>("makeNumTxt");
            shipNumTxt = GetChild<Text>("shipNumTxt");
            shipMaxTxt = GetChild<Text>("shipMaxTxt");
            GetChild<Text>("t0").text = cc.c("制造数量");
            
            GetChild<Text>("t1").text = cc.c("需要材料");
            new XButton(Find("btn0"),cc.c("获得材料"),(ClickBtn0),Find("btn0Txt"));
            new XButton(Find("btn"),cc.c("合成"),(ClickCombo),Find("btnTxt"));
            money = new MoneyLabel(Find("money"), Find("moneyTxt"));
            page = new PageUI(Find("page"),PrevHandler,NextHandler);
            tab1.Select(0);
            tab2.Select(0);      
        }

        private void ClickBtn0()
        {
            Proxies.menu.ShowFuben(0);
           

        }

        /// <summary>
        /// Both listeners re-run Show with the current ship, so the page refreshes after a ship is
        /// built or the inventory changes; OnDead removes the same pair.
        /// </summary>
        protected override void OnLive()
        {
            Proxies.ship.AddEventListener("船只增加了", ShipAdded);
            Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
        }
        protected override void OnDead()
        {
            Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
            Proxies.ship.RemoveEventListener("船只增加了", ShipAdded);
        }

        /// <summary>
        /// Show resets the pager to page 1 and requests the boatyard data again, so the batch size
        /// returns to 1 after any inventory change.
        /// </summary>
        void ItemChanged(com.jallevia.events.Event e)
        {
            Show(ship);
        }

        void ShipAdded(com.jallevia.events.Event e)
        {
            //获取舰船的成功
            Show(ship);
        }
        /// <summary>
        /// Moves the pager one page back and recomputes the batch size and price; any limit on the
        /// page number is left to PageUI.
        /// </summary>
        void PrevHandler()
        {
            page.UpdatePage(page.pagenum - 1, page.pagecount);
            UpdateMakeNum();
        }
        void NextHandler()
        {
            page.UpdatePage(page.pagenum + 1, page.pagecount);
            UpdateMakeNum();
        }
        /// <summary>
        /// Order matters here: ship must be stored before the pager reset, and composer must be set
        /// before UpdateMakeNum reads composer.price at the end.
        /// </summary>
        public void Show(Param.Ship ship)
        {
            Debug.Log("shipid:" + ship.id);
            this.ship = ship;
            page.UpdatePage(1, makeNumArr.Length);
            shipFace.Show(ship.id);
            nameTxt.text = DisStyle.GetQualityName(ship.name,ship.quality);
            starGroup.Show(ship);
            introTxt.SetText(ship.intro);
            // The panel stays hidden until BoatyardDone calls SetVisible, so it never shows a
            // half-filled history or ranking.
            SetVisible(false);
            pm.Boatyard(ship.id, BoatyardDone);
            if (ship.grade >= 5)
            {
                sharebtn.SetActive(true);
                sharebtn.SetData(2, ship.id);

            }
            else {
                sharebtn.SetActive(false);
            }
            composer = managers.data.ShipData.GetShipCompose(ship.id);
            // A null result of the composer.shipsn lookup means the recipe needs no material ship,
            // and slot 0 is closed.
            Param.Ship mship = managers.data.ShipData.GetShipById(composer.shipsn);
            FactoryMaterialIcon icon = iconList[0];
            if (mship!=null)
            {
                icon.ShowShip(mship);
            }
            else {
                icon.Close();
            }
              // Slot i shows recipe material i-1; with 2 materials, slots 1 and 2 show them and
              // slot 3 is closed.
              for (int i = 1; i < iconList.Count; i++)
              {
                 icon = iconList[i];
                if (composer.material.Count > i-1)
                {
                    icon.ShowMaterial(composer.material[i-1]);
                }
                else {
                    icon.Close();
                }
              }
            // Ships below id 4 have no owner statistics; BoatyardDone also clears the owner count
            // for them, matching FactoryTree.ShipOwnerLimetId.
            if (ship.id < 4)
            {
                //云游商船，隐藏这个tab
                tab2.Select(1, false);
            }
            requireTxt.text = string.Format(cc.c("需要贸易等级:{0}"), composer.require_level);
            UpdateMakeNum();
        }

        /// <summary>
        /// Reply handler for pm.Boatyard: it reveals the panel, then builds the history with one
        /// line per entry, each ending in a newline, and fills the owner ranking.
        /// </summary>
        private void BoatyardDone(messages.down.Boatyard data)
        {
            SetVisible();
            string str = string.Empty;
            foreach (messages.down.Fsa s in data.text)
            {
                 str += Proxies.notice.GetFsa(s) + "\n";
            }
            historyTxt.SetText(str);
            rankGroup.Show(data.ownerlist);
            if (ship.id >= 4)
            {
                roleNumTxt.text = string.Format(cc.c("共有{0}人拥有{1}"), data.num, DisStyle.GetQualityName(ship.name,ship.quality));
            }
            else {
                roleNumTxt.text = string.Empty;
            }
        }
        /// <summary>
        /// Called before the first Show, for example by a pager event, it does nothing because no
        /// ship is stored yet.
        /// </summary>
        private void UpdateMakeNum()
        {
         if (ship==null)
         {
                return;
         }
         // Page 3 gives makeNumArr[2], a batch of 4.
         int pg = makeNumArr[page.pagenum - 1];
         makeNumTxt.text = pg.ToString();
         int count = Proxies.ship.GetShipBySn(ship.id).Count;
         int max = ship.compose_max;
         shipNumTxt.text = string.Format(cc.c("当前拥有:{0}艘"), count);
         shipMaxTxt.text = string.Format(cc.c("最多拥有{0}艘{1}"), max, ship.name);
         foreach (FactoryMaterialIcon icon in iconList)
         {
          
               
             // Each slot scales its displayed requirement by the batch size, which sets the
             // costNum and max values that ClickCombo later reads.
             icon.ShowMakeNum(pg);
      
            
        }


         Vip vip= managers.data.VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel);
            
            // The VIP discount is rounded up per ship, then the unit price is multiplied by the
            // batch: price 1000 and vip.compose 15 give a discount of 150, a unit price of 850,
            // and 3400 for a batch of 4.
            totalMoney = (composer.price - Mathf.CeilToInt(vip.compose / 100f * composer.price)) * pg;
         money.ShowMoney(totalMoney);
    }
        /// <summary>
        /// Index 0 shows the star group, and any other index shows the intro text.
        /// </summary>
        private void SelecteTab1(int index)
        {
            ShowTab1(index);
        }

        private void ShowTab1(int idx)
        {
            if (idx==0)
            {
                introTxt.SetActive(false);
                starGroup.SetActive(true);
            }
            else{
                introTxt.SetActive(true);
                starGroup.SetActive(false);
            }
        }

        /// <summary>
        /// Index 0 shows the owner ranking, and any other index shows the history text.
        /// </summary>
        private void SelecteTab2(int index)
        {
            ShowTab2(index);
        }
        private void ShowTab2(int idx)
        {
            if (idx == 0)
            {
             
                historyTxt.SetActive(false);
                rankGroup.SetActive(true);
            }
            else
            {
                
                historyTxt.SetActive(true);
                rankGroup.SetActive(false);
            }
        }

        /// <summary>
        /// Builds a cost list for the dialog while checking each requirement; the level, ship cap
        /// and material ship shortages abort at once, while money, item and upgrade shortfalls only
        /// clear isSuccess.
        /// </summary>
        private void ClickCombo()
        {
            List<FactoryCostVo> costList = new List<FactoryCostVo>();
            FactoryCostVo vo;
            bool isSuccess = true;
            //等级不够
            if (Proxies.player.vo.roleLevel< composer.require_level)
            {
                Alert.ShowNotice(cc.c("贸易等级不足"));
                return;
            }
            //已经造到上限
            if (Proxies.ship.GetShipBySn(ship.id).Count + makeNumArr[page.pagenum - 1]> ship.compose_max)
            {
                Alert.ShowNotice(cc.c("造船后数量超过上限，无法合成"));
                return;
            }
       
            //合成数量
            int composeNum = makeNumArr[page.pagenum - 1];
            myComposeNum = composeNum;
            //组成舰船
            Param.Ship mship = managers.data.ShipData.GetShipById(composer.shipsn);
            FactoryMaterialIcon icon;
            // A missing material ship aborts with a notice instead of being added to the cost
            // list, so the dialog never offers to buy material ships.
            if (mship != null)
            {
              icon = iconList[0];
              if(icon.costNum > 0)
              {
                Alert.ShowNotice(string.Format(cc.c("材料船数量不足,还需要{0}艘{1}"), icon.costNum, mship.name));
                return;
              }
            }

        

            //判断钱
            long needMoney = totalMoney - Proxies.player.vo.money;
          
            vo = new FactoryCostVo();
            vo.resid = "item_money.psd";
            costList.Add(vo);
            if (needMoney>0)
            {
                vo.money = Proxies.player.vo.money;
                vo.tongbao = managers.data.PriceData.GetTongbaoByMoney(needMoney);
                vo.intro = string.Format(cc.c("银币不足: {0}"), Proxies.player.vo.money + "/" + totalMoney);
                isSuccess = false;
            }
            else
            {
                vo.isOk = true;
                vo.intro = cc.c("银币足够");
                vo.money = totalMoney;
             
            }
            //判断仓库材料


            myMaterialItemList = new List<IdNum>();
            //开始部分
            for (int i = 0; i < composer.material.Count; i++)
            {
                ItemCount count = composer.material[i];
                // Recipe material i is shown in slot i+1, the same pairing that Show uses.
                icon = iconList[i+1];
                vo = new FactoryCostVo();
                costList.Add(vo);
                UpdateItem item = new UpdateItem();
                item.itemsn = count.itemsn;
                
                vo.data = item;
                vo.isOk = icon.costNum <= 0;
                //材料不足
                if (icon.costNum > 0)
                {
                    vo.intro = string.Format(cc.c("数量不足:{0}"), icon.curr + "/" + icon.max);
                    // The tongbao cost is the item's unit tongbao price times the missing count.
                    vo.tongbao = item.data.price_tongbao * icon.costNum;
                    vo.countStr = icon.curr + "/" + icon.max;
                    isSuccess = false;
                    if (icon.item != null)
                    {
                        IdNum  num = new IdNum();
                        myMaterialItemList.Add(num);
                        num.id = icon.item.stockId;
                        // When an item is short, the request carries the stack's whole held count,
                        // if a stack exists; when there is enough, it carries icon.max, the count
                        // needed for the batch.
                        num.num = icon.item.count;
                    }
                }
                else
                {

                    vo.intro = cc.c("数量足够");
                    IdNum num = new IdNum();
                    myMaterialItemList.Add(num);
                    num.id = icon.item.stockId;
                    num.num = icon.max;
                }
            }

            myMaterialShiplist = new List<int>();
            if (mship != null)
            {
                icon = iconList[0];
                List<ShipDetail> shipList = Proxies.ship.GetShipBySn(mship.id);
                // Orders candidates by level, highest first; at equal level a master ship (xi 0)
                // sorts after a non-master (yi 1), because yi - xi is positive, so masters are
                // consumed last.
                shipList.Sort((x,y) =>
                {
                    int xi = Proxies.ship.IsMaster(x.shipid) ? 0 : 1;
                    int yi = Proxies.ship.IsMaster(y.shipid) ? 0 : 1;

                    if (y.level == x.level)
                    {

                        if (yi == xi)
                        {
                            return 0;
                        }
                        else
                        {

                            return yi - xi;
                        }
                    }


                    return y.level - x.level;
                });



                // Takes the range that starts at index 0 with length composeNum *
                // shipMaterialCount, so the sort above decides which ships are consumed.
                shipList = ObjectUtils.GetRangeList(shipList, 0, composeNum * shipMaterialCount);
                FactoryCostVo lvVo = null;
                FactoryCostVo nolvVo = null;
                int lvCount = 0;
                int nolqCount = 0;
                foreach (ShipDetail detail in shipList)
                {
                    myMaterialShiplist.Add(detail.shipid);
                    //还要升级
                    Debug.Log("合成船只+"+ detail.shipid);

                    // Ships below mship.level_max are summed into one entry priced in upgrade
                    // tongbao; ships at the maximum level are counted in a second entry. Each
                    // entry is created at most once, on its first ship.
                    if (detail.level < mship.level_max)
                    {
                        if (lvVo == null)
                        {
                            lvVo = new FactoryCostVo();
                            lvVo.tongbao = 0;
                            lvVo.isOk = false;
                            lvVo.resid = mship.resid;
                            lvVo.data = mship;
                            costList.Add(lvVo);
                        }
                        lvVo.tongbao += Proxies.ship.GetShipUpPrice(Proxies.player.vo.roleLevel, detail.exp, detail.level, mship.level_max, Proxies.player.vo.vipLevel);
                        lvCount++;
                        isSuccess = false;
                    }
                    else
                    {
                        //达到等级舰船
                        if (nolvVo == null)
                        {
                            nolvVo = new FactoryCostVo();
                            nolvVo.tongbao = 0;
                            nolvVo.isOk = true;
                            nolvVo.resid = mship.resid;
                            nolvVo.data = mship;
                            costList.Add(nolvVo);
                        }
                        nolqCount++;
                    }

                }
                // Both labels count ships against icon.max, the number the batch requires.
                if (nolvVo != null)
                {
                    nolvVo.intro = string.Format(cc.c("等级足够:{0}"), nolqCount + "/" + icon.max);
                }
                if ( lvVo != null) {
                    lvVo.intro = string.Format(cc.c("等级不足:{0}"), lvCount + "/" + icon.max);
                }


            }
          
           
      


            // With every check passed, the build request goes out at once; otherwise the dialog
            // lists the costs and calls Compose on confirm.
            if (isSuccess)
            {
                Compose();
            }
            else
            {
           FactoryCost factoryCost= FactoryCost.Show();
                // The dialog's confirm calls Compose, which reuses the lists built above and the
                // batch size recorded with them.
                factoryCost.composeFunc = Compose;
                factoryCost.Show(costList);
            }
         
        }

    
        
        #region 合成协议列表
        /// <summary>
        /// Inputs for the build request, filled by ClickCombo and read by Compose.
        /// </summary>
        private List<int> myMaterialShiplist;
        private List<IdNum> myMaterialItemList;
        private int myComposeNum;
        #endregion
        public void Compose()
        {

            // The batch size is the one recorded when the material lists were built, so it
            // matches them even if the pager changes before the confirmation.
            int composeNum = myComposeNum;
            // The request carries the ship id, the batch size, the chosen material ship ids and
            // the item stacks.
            pm.Compose(ship.id, composeNum, myMaterialShiplist, myMaterialItemList);

        }
      
    }
}
