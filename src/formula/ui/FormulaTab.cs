/*
 * Drives the crafting tab, which shows one product icon and a row of material slots and pages
 * through FormulaData.formula one recipe per page. Show or the pager sets currFormula and calls
 * ShowFormula, which rebuilds the slots and texts. Cards enter slots through FillCard or ClickAuto
 * and leave when a slot is clicked, and every change recalculates the shown cost through
 * RefreshCost. ClickCombo sends the slotted stock ids and counts to the FormulaModel, and the
 * model's formulaComboDone callback (ComboDone) plays the animations and redraws the recipe. Slots
 * take the required count out of the shared FormulaItem instances while they hold a card and give
 * it back on removal.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;
using static protobufdata.Param;
using IdNum = messages.up.IdNum;
using managers.data;
using managers;
using managers.vo;
using Object = UnityEngine.Object;
using formula.model;
using messages.up;
using uihandler;
using framwork.cc;
using framework.utils;
using messages.down;
using framework;
using System;
namespace formula.ui
{
   public class FormulaTab : UIItem
   {
      XButton btn;
      MoneyLabel money;
      Transform bg;
      FormulaModel pm;
      List<FormulaTabIcon> iconList;
      PageUI page;
      Text nameTxt;
      Text alertTxt;
      Text introTxt;
      protobufdata.Param.Formula currFormula;
      Text t0;
      Transform comboBg;
      Icon pIcon;
      /// <summary>
      /// Called with the first material's required count each time a recipe is shown.
      /// </summary>
      Action<int> checkNum;
      Text materialTxt;
      XButton autoBtn;

      public FormulaTab(Transform transformV,MoneyLabel moneyLabel,XButton btn,Transform bg,Action<int> checkNum,FormulaModel pm):base(transformV)
      {
         this.money = moneyLabel;
         this.btn = btn;
         this.bg = bg;
         this.checkNum = checkNum;
         this.pm = pm;
         // The model reports a finished combo through this callback, and ComboDone then redraws
         // the current recipe.
         pm.formulaComboDone = ComboDone;
         Transform faceGroup = Find("faceGroup");
         Transform frontGroup = Find("frontGroup");
         Transform iconParent = Find("iconGroup");
         Transform txtIconParent = Find("iconTxtGroup");
         // Child 0 of iconGroup is the product icon. Children 1..count-1 become material slots,
         // each paired with the text child one index lower, so three slots need four icon children
         // and three text children.
         pIcon = new Icon(iconParent.GetChild(0), 150, 150,null,faceGroup,frontGroup); 
         int count = iconParent.childCount;

         iconList = new List<FormulaTabIcon>(count);
         for(int i =1;i < count;i++)
         {
            FormulaTabIcon icon = new FormulaTabIcon(RefreshCost,iconParent.GetChild(i),100,100,
               txtIconParent.GetChild(i-1),faceGroup,frontGroup);
            iconList.Add(icon);
         }
         comboBg = Find("comboBg");
         nameTxt = GetChild<Text>("nameTxt");
         t0 = GetChild<Text>("t0");
         t0.text = C.c("点击右侧放入卡片");
         introTxt = GetChild<Text>("introTxt");
         materialTxt = GetChild<Text>("materialTxt");

         alertTxt = GetChild<Text>("alertTxt");
         page = new PageUI(Find("page"),PrevHandler,NextHander,null,Find("pageTxt"));
         // Pages are 1-based and map to FormulaData.formula[pagenum - 1]. The tab starts on page
         // 1.
         page.UpdatePage(1,FormulaData.formula.Count, 1);

         autoBtn = new XButton(Find("btn"),C.c("自动放入"),ClickAuto,Find("btnTxt"));
      }

      /// <summary>
      /// Steps back one page, then reads back the page number PageUI settled on to pick the recipe.
      /// </summary>
      void PrevHandler()
      {
         page.UpdatePage(page.pagenum - 1,page.pagecount, 1);
         currFormula = FormulaData.formula[page.pagenum-1];
         ShowFormula();
      }

      void NextHander()
      {
         page.UpdatePage(page.pagenum + 1,page.pagecount, 1);
         currFormula = FormulaData.formula[page.pagenum-1];
         ShowFormula();
      }

      /// <summary>
      /// An id of 0 or less keeps the recipe of the current page. A positive id selects the first
      /// recipe whose product item value equals it and moves the pager there. If nothing matches,
      /// the previously shown recipe stays, or on first use the current page's recipe is taken.
      /// </summary>
      public void Show(int id)
      {
         SetActive(true);
         if(id <= 0)
         {
            currFormula = FormulaData.formula[page.pagenum-1];
         }
         else
         {
            int count = FormulaData.formula.Count;
            for(int i=0;i < count;i++)
            {
               protobufdata.Param.Formula f = FormulaData.formula[i];
               if(ItemData.GetItem(f.product).value == id)
               {
                  currFormula = f;
                  page.UpdatePage(i+1,page.pagecount,1);
                  break;
               }
            }
         }
        
         if(currFormula == null)
         {
            currFormula = FormulaData.formula[page.pagenum-1];
         }
         ShowFormula();
         
         // The shared combo button is rebound on each Show so that it triggers this tab's
         // ClickCombo.
         btn.SetAction(ClickCombo);
      }

      /// <summary>
      /// Every slot must be filled: the first empty one stops with a notice and nothing is sent.
      /// Each slot contributes its card's stock id and the recipe's required count.
      /// </summary>
      void ClickCombo()
      {
         List<IdNum> items = new List<IdNum>();
         for(int i =0;i < iconList.Count;i++)
         {
            FormulaTabIcon icon = iconList[i];
            if(icon.item == null)
            {
               Alert.ShowNotice(C.c("请放入卡片"));
               return;
            }
            IdNum num = new IdNum();
            num.id = icon.item.item.stockId;
            num.num = icon.itemCount.count;
            items.Add(num);
            Debug.Log(icon.item.data.name);
         }
         pm.FormulaCombo(currFormula.id,items);
         

      }


      /// <summary>
      /// Collects the card data of all slots for the combo animation and takes the last non-lost
      /// award entry as the result. The award and any newly unlocked goods are shown two seconds
      /// later. ShowFormula then redraws, and SetData resets each slot.
      /// </summary>
      void ComboDone(AwardVo award,int newGoods)
      {
         List<Item> items = new List<Item>(iconList.Count);

         foreach(FormulaTabIcon icon in iconList)
         {
            items.Add(icon.item.data);
         }

         Item sItem = null;
         foreach(AwardItemVO item in award.updateItems)
         {
            if(!item.isLost)
            {
               sItem = item.item.data;
            }
         }

         if(sItem != null)
         {
            Proxies.ani.ShowCombo2(items,sItem);
         }
         Core.delay.SetTimeOut(()=>{
            Proxies.ani.ShowAward(award);
            Proxies.ani.ShowUnlockGoods(newGoods);
         },2f);

         ShowFormula();
      }

      
      /// <summary>
      /// Hides the tab and empties each slot; Reset gives back the card counts the slots had taken.
      /// </summary>
      public void Close()
      {
         SetActive(false);

         foreach(FormulaTabIcon item in iconList)
         {
            item.Reset();
         }
      }


      /// <summary>
      /// The money label, combo button and background sit outside this item's transform, so they
      /// are toggled along with it.
      /// </summary>
      public override void SetActive(bool bl)
      {
         base.SetActive(bl);
         money.SetActive(bl);
         btn.SetActive(bl);
         bg.gameObject.SetActive(bl);
         
      }

      /// <summary>
      /// Clears all slots, then fills the known slots in order from cards of level 100 or more. It
      /// stops at the first known slot whose card is missing or short and reports the shortfall:
      /// needing 3 while holding 1 reports 2, and holding none reports 3. Unknown slots are skipped
      /// and stay empty.
      /// </summary>
      void ClickAuto()
      {
         foreach(FormulaTabIcon icon in iconList)
         {
            icon.Reset();
         }
         List<FormulaItem> items = new List<FormulaItem>();
         foreach(FormulaItem item in pm.items)
         {
            if(item.data.level >= 100)
            {
               items.Add(item);
            }
         }
         foreach(FormulaTabIcon icon in iconList)
         {
            if(!icon.isKown)
            {
               continue;
            }
            FormulaItem item = GetIconItem(items,icon);
            if(item != null && item.count >= icon.itemCount.count)
            {
               icon.Fill(item);
            }
            else
            {
               int count;
               if(item == null)
               {
                  count = icon.itemCount.count;
               }
               else
               {
                  count = icon.itemCount.count - item.count;
               }
               
               Alert.ShowNotice(string.Format(C.c("卡片不足，还需{0}×{1}"),
                  icon.kownItem.data.name,count));
               break;
            }
         }
      }

      /// <summary>
      /// Linear search for the card whose id equals the slot's required itemsn; returns null when
      /// there is none.
      /// </summary>
      FormulaItem GetIconItem(List<FormulaItem> items,FormulaTabIcon icon)
      {
         foreach(FormulaItem item in items)
         {
            Debug.Log(item.data.name + "|" + item.data.id);
            if(item.data.id == icon.itemCount.itemsn)
            {
               return item;
            }
         }
         return null;
      }

      /// <summary>
      /// Does nothing while the recipe is locked. A card first goes to an empty known slot that
      /// asks for its id; failing that, it goes to the first empty slot of any kind. Fill still
      /// refuses if the card count is below that slot's requirement.
      /// </summary>
      public void FillCard(FormulaItem item)
      {
         bool lockopen = Proxies.player.vo.openGoods.Count >= currFormula.goods_num;
         if(!lockopen)
         {
            return;
         }
         foreach(FormulaTabIcon icon in iconList)
         {
            if(icon.itemCount.itemsn == item.data.id && icon.item == null && icon.isKown)
            {
               icon.Fill(item);
               return;
            }
         }

         foreach(FormulaTabIcon icon in iconList)
         {
            if(icon.item == null)
            {
               icon.Fill(item);
               return;
            }
         }
      }

      /// <summary>
      /// Sums quality cost × card level × required count over the filled slots. For example,
      /// quality cost 10, level 2 and count 3 give 60. The label hides when the total is 0.
      /// </summary>
      void RefreshCost()
      {
         int cost = 0;
         foreach(FormulaTabIcon item in iconList)
         {
            if(item.item != null)
            {
               int temp = FormulaData.GetCost(item.item.item.data.quality).cost*item.item.item.data.level*item.itemCount.count;
               cost += temp;
            }
         }
         money.SetActive(cost > 0);
         money.ShowMoney(cost);
      }
      
      /// <summary>
      /// The recipe stays locked until the player has unlocked at least goods_num goods. While it
      /// is locked, the intro, slots, material list and auto button are hidden, and alertTxt shows
      /// the target and the current count.
      /// </summary>
      void ShowFormula()
      {
         checkNum(currFormula.material[0].count);
         UpdateItem uItem = new UpdateItem();
         uItem.itemsn = currFormula.product;
         pIcon.ShowData(uItem);
         nameTxt.text = ProtobufUtils.GetName(uItem);

         bool lockopen = Proxies.player.vo.openGoods.Count >= currFormula.goods_num;
         introTxt.gameObject.SetActive(lockopen);
         t0.gameObject.SetActive(lockopen);
         comboBg.gameObject.SetActive(lockopen);
         materialTxt.gameObject.SetActive(lockopen);
         
         autoBtn.SetActive(lockopen);

         bool isOpen = Proxies.goods.IsFormulaOpen(currFormula.id) ;
         pIcon.SetBlue(!isOpen);

         StringBuilder sb = new StringBuilder(C.c("需要"));
         sb.Append("\n\r");

         for(int i =0;i < iconList.Count;i++)
         {
            FormulaTabIcon icon = iconList[i];
            // A slot's material is revealed if its index is below known_num or the formula is
            // already open. For example, known_num 1 with three slots reveals only slot 0, and the
            // other two are listed as ??? in their quality colour.
            bool iskown = (i  < currFormula.known_num) || isOpen;
            icon.SetData(currFormula.material[i],iskown);
            icon.SetActive(lockopen);
            if(icon.isKown)
            {
               sb.Append(ProtobufUtils.GetName(icon.kownItem,true));
            }
            else
            {
               sb.Append(DisStyle.GetQualityName("???",icon.kownItem.data.quality));
            }
            sb.Append("\n\r");
         }
         materialTxt.text = sb.ToString();
         // SetData has just reset the slots, so no cost is pending.
         money.SetActive(false);

         alertTxt.gameObject.SetActive(!lockopen);
         if(lockopen)
         {
            // The product's item value serves as a goods id to name the goods that the first combo
            // unlocks.
            Goods goods = GoodsData.GetGoodsById(uItem.data.value);
            string str = DisStyle.GetQualityName(goods.name,goods.quality);
            if(isOpen)
            {
               introTxt.text = string.Empty;
            }
            else
            {
               introTxt.text = string.Format(C.c("首次合成可解锁货物 {0}"),str);
            }
            
         }
         else
         {
            string str = string.Format(C.c("累计解锁{0}个货物后开放"),
               Style.SetColor(currFormula.goods_num.ToString(),"#00FF00"));
            str += "\n\r";
            str += string.Format(C.c("（现已解锁{0}个）"),
               Style.SetColor(Proxies.player.vo.openGoods.Count.ToString(),"#00FF00"));

            alertTxt.text = str;
         }
      }
   }

   /// <summary>
   /// One material slot. It keeps the required ItemCount, whether the material is revealed, and the
   /// FormulaItem currently placed. Placing a card subtracts the required count from that item, and
   /// removing it gives the count back.
   /// </summary>
   class  FormulaTabIcon:Icon
   {
      public FormulaItem item;
      Action refreshCost;
      /// <summary>
      /// 需要的ID和数量
      /// </summary>
      public ItemCount itemCount;
      /// <summary>
      /// 是否已知
      /// </summary>
      public bool isKown;
      public UpdateItem kownItem;

      public FormulaTabIcon(Action refreshCost,Transform v, int resWidth = 0, int resHeight = 0, 
      Transform txtV = null, Transform faceGroup = null, Transform frontGroup = null):
      base(v,resWidth,resHeight,txtV,faceGroup,frontGroup)
      {
         this.refreshCost = refreshCost;
         UseClick();
      }

      /// <summary>
      /// Clicking a filled slot returns the reserved count to the card. The slot then shows its
      /// placeholder again: the known material with SetBlue(true), or nothing if the material is
      /// unknown.
      /// </summary>
      protected override void OnClickHandler()
      {
         if(item != null)
         {
            item.AddCount(itemCount.count);
            item = null;
            if(isKown)
            {
               SetBlue(true);
               ShowData(kownItem);
            }
            else
            {
               ShowNone();
            }
            ShowIntro(itemCount.count.ToString());
            refreshCost();
         }
      }

      /// <summary>
      /// Refuses cards holding fewer than the required count. Otherwise it keeps the reference,
      /// removes the required count from the card and shows it.
      /// </summary>
      public void Fill(FormulaItem itemf)
      {
         if(itemf.count < itemCount.count)
         {
            Alert.ShowNotice(C.c("货物卡不足"));
            return;
         }
         item = itemf;
         item.RemoveCount(itemCount.count);
         SetBlue(false);
         ShowData(item.item);
         ShowIntro(itemCount.count.ToString());
          refreshCost();
      }

      /// <summary>
      /// Acts only on a filled slot, and restores the card through its own ResetCount rather than
      /// AddCount.
      /// </summary>
      public void Reset()
      {
         if(item != null)
         {
            item.ResetCount();
            item = null;
            ShowNone();
         }
      }
      
      /// <summary>
      /// Resets first, so any card in the slot gives back its count before the slot is reassigned.
      /// itemCount is stored last; the display above uses the parameter.
      /// </summary>
      public void SetData(ItemCount itemCount, bool isKown)
      {
         Reset();
         this.isKown = isKown;
         
         kownItem = new UpdateItem();
         kownItem.itemsn = itemCount.itemsn;
         if(isKown)
         {
            ShowData(kownItem);
         }
         else
         {
            ShowNone();
         }
         SetBlue(isKown);
         ShowIntro(itemCount.count.ToString());
         this.itemCount = itemCount;
      }
   }
}
