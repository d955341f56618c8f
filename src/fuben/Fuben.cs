/*
 * Shows the dungeon list panel and the entry popup for a single dungeon. Fuben.Show opens the
 * panel, and InitFace captures one template of each visual part plus the tab labels. OnLive hides
 * the panel and asks FubenModel for the list data, then ResultUI fills the rolling text and
 * selects a tab. SelectedTab clones templates as needed and binds each visible item to a dungeon;
 * clicking an item opens FubenAlert. FubenAlert requests watch data for its dungeon in OnLive,
 * shows the streak, boss count, drops and entry price in ResultWatch, and ClickEnter checks that
 * price before asking the model to enter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using framework.gui;
using framework.utils;
using fuben.model;
using fuben.ui;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
namespace fuben
{
   public class Fuben:Panel
   {
      List<FubenItem> itemList;
      FubenModel pm = new FubenModel();
      RectTransform contentRect;
      TabGroup tab;
      TurnTextUI trunTxt;
      
      Transform bgGroup;
      Transform iconGroup;
      Transform txtListGroup;

      Transform baseBg;
      Transform baseIcon;
      Transform baseTxtList;
      Transform caidaiGroup;
      Transform bgIconGroup;
      Transform baseCaidai;
      Transform baseBgIcon;
      Transform basePower;
      Transform powerTxtGroup;

      /// <summary>
      /// Horizontal spacing between items and the width each item adds to the scroll content. Item
      /// i sits spNum*i to the right of the template.
      /// </summary>
      const int spNum = 328;
      Text numTxt;
      /// <summary>
      /// Tab to select once data arrives. A value of -1 keeps the current selection, or the first
      /// tab if none is selected.
      /// </summary>
      int initTab;

      /// <summary>
      /// The tab is stored after InitPanel returns and is read only later, in ResultUI.
      /// </summary>
      public static void Show(int initTab)
      {
         Fuben p = Panel.InitPanel<Fuben>("fuben", MonoWapper.LayerDistance.Lv1);
         p.initTab = initTab;
      }

      public Fuben()
      {

      }

      protected override void InitFace()
      {
         SetTitle(C.c("副本"));

         trunTxt = new TurnTextUI(Find("txt"));

         // ResultUI runs when the model returns the list data requested in OnLive.
         pm.resultUI = ResultUI;

         Transform content = Find("items/view/content");
         contentRect = content.GetComponent<RectTransform>();
         bgGroup = content.Find("bgGroup");
         // Child 0 of each group is the template that later items are cloned from, and it also
         // serves as the first item.
         baseBg = bgGroup.GetChild(0);
         iconGroup = content.Find("iconGroup");
         baseIcon = iconGroup.GetChild(0);
         txtListGroup = content.Find("txtListGroup");
         baseTxtList = txtListGroup.GetChild(0);
         caidaiGroup = content.Find("caidaiGroup");
         baseCaidai = caidaiGroup.GetChild(0);
         bgIconGroup = content.Find("bgIconGroup");
         baseBgIcon = bgIconGroup.GetChild(0);
         powerTxtGroup = content.Find("powerTxtGroup");
         basePower = powerTxtGroup.GetChild(0);

         itemList = new List<FubenItem>();

         FubenItem item = new FubenItem(baseBg,baseIcon,baseTxtList,baseCaidai,baseBgIcon,basePower,ClickItem);
         itemList.Add(item);

         string[] strs = new string[FubenData.fubenTab.Count];
         for(int i =0;i < FubenData.fubenTab.Count;i++)
         {
            FubenTab tab = FubenData.fubenTab[i];
            strs[i] =tab.name;
         }

         tab = new TabGroup(Find("tab"),SelectedTab,Find("tabTxtG"));
         tab.SetData(strs,0,0);
         numTxt = GetChild<Text>("numTxt");
      }

      protected override void OnLive()
      {
         // The panel stays hidden until ResultUI has filled it.
         SetVisible(false);
         pm.FubenUI();
      }

      void ResultUI()
      {
         string[] strs = new string[pm.fubenUI.text.Count];

         for(int i =0;i < pm.fubenUI.text.Count;i++)
         {
            messages.down.Fsa f = pm.fubenUI.text[i];
            strs[i] = Proxies.notice.GetFsa(f);
         }

         numTxt.text = Proxies.player.vo.fbnum.ToString();

         trunTxt.ShowStr(strs);
         SetVisible(true);
         if(initTab == -1)
         {
            if(tab.selectIdx == -1)
            {
               initTab = 0;
            }
            else
            {
               initTab = tab.selectIdx;
            }
         }
         tab.Select(initTab,true);

      }

      /// <summary>
      /// Filters the dungeons to those whose tab equals the selected tab's id, keeping table order.
      /// itemList only grows: missing items are cloned from the templates, and surplus items from a
      /// larger tab are closed rather than destroyed.
      /// </summary>
      void SelectedTab(int idx)
      {
         FubenTab fubenTab = FubenData.fubenTab[idx];
         List<protobufdata.Param.Fuben> list = FubenData.fuben.Where(fuben => {return fuben.tab == fubenTab.id;}).ToList();

         for(int i =itemList.Count;i < list.Count;i++)
         {
            // For example, the fourth item (i = 3) is placed 984 to the right of the template on x
            // and keeps its y.
            int pos = spNum*i;


            Transform bg = UnityEngine.Object.Instantiate(baseBg,bgGroup);
            bg.localPosition = new Vector3(baseBg.localPosition.x + pos,baseBg.localPosition.y,0);

            Transform icon = UnityEngine.Object.Instantiate(baseIcon,iconGroup);
            icon.localPosition = new Vector3(baseIcon.localPosition.x + pos,baseIcon.localPosition.y,0);

            Transform txtList = UnityEngine.Object.Instantiate(baseTxtList,txtListGroup);
            txtList.localPosition = new Vector3(baseTxtList.localPosition.x + pos,baseTxtList.localPosition.y,0);

            Transform caidai = UnityEngine.Object.Instantiate(baseCaidai,caidaiGroup);
            caidai.localPosition = new Vector3(baseCaidai.localPosition.x + pos,baseCaidai.localPosition.y,0);

            Transform bgIcon = UnityEngine.Object.Instantiate(baseBgIcon,bgIconGroup);
            bgIcon.localPosition = new Vector3(baseBgIcon.localPosition.x + pos,baseBgIcon.localPosition.y,0);

            Transform power = UnityEngine.Object.Instantiate(basePower,powerTxtGroup);
            power.localPosition = new Vector3(basePower.localPosition.x + pos,basePower.localPosition.y,0);

            FubenItem item = new FubenItem(bg,icon,txtList,caidai,bgIcon,power,ClickItem);
            itemList.Add(item);
         }


         for(int i= 0;i < itemList.Count;i++)
         {
            FubenItem item = itemList[i];
            if(list.Count > i)
            {
               protobufdata.Param.Fuben fuben = list[i];
               item.ShowData(fuben,pm.GetFubenData(fuben.id));
            }
            else
            {
               item.Close();
            }
         }
         // Content width is spNum per shown dungeon, so 5 dungeons make it 1640 wide.
         contentRect.sizeDelta = new Vector2(spNum*list.Count,contentRect.sizeDelta.y);
      }

      void ClickItem(FubenItem item)
      {

         FubenAlert.Show(item.fuben);
      }
   }

   //-----------Alert-----------
   public class FubenAlert:Panel
   {
      List<Icon> iconList;
      Text intro0;
      Text t0;
      Text intro1;
      Text txt0;
      Text txt1;
      Text tipsTxt;
      protobufdata.Param.Fuben fuben;
      FubenModel pm = new FubenModel();
      MoneyLabel money;
      bool isFirst;
      bool isTongbao;
      int tongbao;
      /// <summary>
      /// The dungeon is assigned after InitPanel; OnLive reads it to request the watch data.
      /// </summary>
      public static void Show(protobufdata.Param.Fuben fuben)
      {
         FubenAlert pop = Panel.InitPanel<FubenAlert>("fubenAlert", MonoWapper.LayerDistance.Lv2);
         pop.fuben = fuben;
      }

      protected override void InitFace()
      {
         GetChild<Text>("titleTxt").text = C.c("进入副本");
         GetChild<Text>("tips2Txt").text = C.c("长按图标查看详细掉落");
         pm.resultWatch = ResultWatch;

         Transform iconP = Find("iconGroup");
         int count = iconP.childCount;
         iconList = new List<Icon>(count);
         Transform face = Find("faceGroup");
         for(int i =0;i < count;i++)
         {
            Icon icon = new Icon(iconP.GetChild(i),100,100,null,face);
            iconList.Add(icon);
         }

         XButton btn = new XButton(Find("btn"),C.c("进入副本"),ClickEnter,Find("btnTxt"));

         intro0 = GetChild<Text>("intro0");
         intro1 = GetChild<Text>("intro1");
         txt0 = GetChild<Text>("txt0");
         txt1 = GetChild<Text>("txt1");
         tipsTxt = GetChild<Text>("tipsTxt");
         t0 = GetChild<Text>("t0");
         GetChild<Text>("t1").text = C.c("本次掉落");

         money = new MoneyLabel(Find("money"));
      }

      protected override void OnLive()
      {
         t0.text = fuben.name;
         pm.FubenWatch(fuben.id);
         Debug.Log(fuben.id);
      }

      /// <summary>
      /// Binds the watch result: the pass streak, the server rank (0 means unranked), the extra
      /// boss count derived from the streak, and the drop list.
      /// </summary>
      void ResultWatch(FubenWatch data)
      {
         int bossNum = FubenData.GetFubenBossNum(this.fuben,data.passNum);

         isFirst = data.isFirst;
         txt0.text = data.passNum.ToString();
         string str = string.Format(C.c("已连续完美通关{0}次,"),data.passNum);
         if(data.userorder == 0)
         {
            str += C.c("未进入全服排名");
         }
         else
         {
            str += string.Format(C.c("排名全服第{0}"),data.userorder);
         }
         intro0.text = str;
         txt1.text = bossNum.ToString();
         intro1.text = string.Format(C.c("本次进入追加{0}个稀有BOSS，完美通关后可追加BOSS"),bossNum);

         Transform iconP = Find("bossIcon");
         Transform txtP = Find("bossTxt");

         // Drop slots beyond the dungeon's lost list are hidden. A drop with num above 0 shows a
         // badge with that num and is grayed when num exceeds bossNum. With bossNum 2, entries of
         // 3 or more are grayed and entries of 1 or 2 stay in colour.
         for(int i =0;i < iconList.Count;i++)
         {
            Icon icon = iconList[i];
            Image imgBG = iconP.GetChild(i).GetComponent<Image>();
            Text txt = txtP.GetChild(i).GetComponent<Text>();
            bool hasData = fuben.lost.Count > i;

            icon.SetActive(hasData);
            if(hasData)
            {
               protobufdata.Param.IdNum num = fuben.lost[i];
               UpdateItem item = new UpdateItem(); 
               item.itemsn = num.id;
               icon.ShowData(item);
               txt.gameObject.SetActive(num.num > 0);
               imgBG.gameObject.SetActive(num.num > 0);
               if(num.num > 0)
               {
                 txt.text = num.num.ToString();
               }
               bool thisIsMe = num.num > bossNum;
               
               Style.SetGray(imgBG,thisIsMe);
               icon.SetGray(thisIsMe);
            }
            else
            {
               txt.gameObject.SetActive(false);
               imgBG.gameObject.SetActive(false);
            }
         }

         // The entry tip is checked in order: first entry free, VIP requirement, remaining free
         // entries, then the money cost. Currency 3 is remembered as the tongbao charge, and when
         // fbnum is 0, fbnumTongbao is added to it. For example, a cost of 20 plus 30 gives 50.
         isTongbao = false;
         money.SetActive(false);
         tipsTxt.gameObject.SetActive(true);

         if(data.isFirst)
         {
            tipsTxt.text = C.c("首次进入免费");
         }
         else if(fuben.require_vip > Proxies.player.vo.vipLevel)
         {
            tipsTxt.text = string.Format(C.c("需要VIP等级达到{0}能进入"),
               Style.SetColor(fuben.require_vip.ToString(),"#00FF00"));
         }
         else if(data.freenum > 0)
         {
            tipsTxt.text = string.Format(C.c("VIP{0}可免费进入{1}次"),
               Proxies.player.vo.vipLevel,Style.SetColor(data.freenum.ToString(),"#00FF00"));
         }
         else
         {
            money.ShowVaule(data.cost,data.currency);
            money.SetActive(true);
            tipsTxt.gameObject.SetActive(false);
            if(data.currency == 3)
            {
               isTongbao = true;
               tongbao = data.cost;
               if(Proxies.player.vo.fbnum == 0)
               {
                  tongbao += Proxies.player.vo.fbnumTongbao;
               }
            }
         }

         SetVisible(true);
      }

      /// <summary>
      /// Follows ResultWatch's order: a first entry goes straight in, and an unmet VIP level only
      /// shows an alert. A tongbao charge asks the player to confirm the total worked out in
      /// ResultWatch. Otherwise, when fbnum is 0 and fbnumTongbao is positive, a confirm for that
      /// amount appears. With neither, the player enters at once.
      /// </summary>
      void ClickEnter()
      {
         if(isFirst)
         {
            OkEnter();
            return;
         }
         if(fuben.require_vip > Proxies.player.vo.vipLevel)
         {
            string str = string.Format(C.c("需要VIP等级达到{0}能进入"),
               Style.SetColor(fuben.require_vip.ToString(),"#00FF00"));
            Alert.Show(str,null,null,null,null,null, MonoWapper.LayerDistance.Lv10);
            return;
         }

         int itemfree = 0;
         if(Proxies.player.vo.fbnum == 0)
         {
            itemfree = Proxies.player.vo.fbnumTongbao;
         }
         if(isTongbao)
         {
            MoneyAlert.Show(string.Format(C.c("需要花费{0}金币,确定吗?"),tongbao),OkEnter,null,C.c("确定"),tongbao,3,null,MonoWapper.LayerDistance.Lv11);
            return;
         }
         else if(itemfree > 0)
         {
            MoneyAlert.Show(C.c("今日进入次数已用尽"),OkEnter,null,C.c("仍然进入"),itemfree,3,null, MonoWapper.LayerDistance.Lv10);
            return;
         }else
         {
            OkEnter();
         }

      }

      void OkEnter()
      {
         pm.GoFuben(fuben.id,false);
      }
   }
}
