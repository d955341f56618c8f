/*
 * Drives the dungeon side panel: a horizontal strip of treasure icons and two buttons, one to
 * finish the dungeon at once and one to leave. The strip starts with one template icon from the
 * prefab. Show clones more, each spX pixels further right, until it matches the treasure list,
 * then plays a fly animation for each item found in the collected fight booty. Both buttons first
 * halt the player through stopAct. Cancelling, or failing the currency check, resumes movement
 * through moveAct, and confirming hands the request to the model.
 */
using component;
using framwork;
using framwork.cc;
using framework.gui;
using framework.utils;
using managers;
using managers.constant;
using messages;
using messages.down;
using static protobufdata.Param;
using road.model;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;

namespace road.view
{
    public class RoadFubenUI : UIItem
    {
        private List<FubenFeiIcon> iconList;

        /// <summary>
        /// Gap between icons, and the width each icon adds to the scroll content.
        /// </summary>
        private int spX = 116;

        private RoadModel pm;
        private System.Action stopAct;
        private System.Action moveAct;
        private RectTransform contentRect;

        private Transform faceGroup;
        private Transform baseTxtT;
        private Transform baseIconT;

        public RoadFubenUI(Transform transformV,RoadModel pm,System.Action stopAct,System.Action moveAct) : base(transformV)
        {
            this.pm = pm;
            this.stopAct = stopAct;
            this.moveAct = moveAct;

            Transform content = Find("body/view/content");
            contentRect = content.GetComponent<RectTransform>();

            baseIconT = content.Find("iconGroup").GetChild(0);
            baseTxtT = content.Find("txtGroup").GetChild(0);
            faceGroup = content.Find("faceGroup");

            iconList = new List<FubenFeiIcon>();

            // Index 0 uses the prefab's own icon and text objects; NewIcon clones them for higher
            // indexes.
            Icon icon = new Icon(baseIconT, 100,100, baseTxtT, faceGroup);
            iconList.Add(new FubenFeiIcon(icon));

            new XButton(Find("btn0"), C.c("快速完成"), ClickSoon, Find("btn0Txt"));
            new XButton(Find("btn1"), C.c("退出"), ClickExit, Find("btn1Txt"));
        }

        /// <summary>
        /// The dialog depends on what pays for the instant finish: free VIP uses first, then sweep
        /// cards, otherwise a paid dialog showing the cmpfbTongbao cost.
        /// </summary>
        private void ClickSoon()
        {
            this.stopAct();

            int sdCount = Proxies.item.GetItemCountByType(managers.constant.ItemType.typesweepcard);

            string txt = C.c("跳过战斗,立即完成本次副本") + "\n" + C.c("(VIP等级越高，每日免费使用次数越多)") ;
            if (Proxies.player.vo.cmpfbNum > 0)
            {
                FreeAlert.Show(txt, OkSoon, Cancel, C.c("立即完成"), 
                    string.Format(C.c("您是VIP{0}，今日还可免费使用{1}次"), Style.SetColor(Proxies.player.vo.vipLevel.ToString(), "#00FF00"), Proxies.player.vo.cmpfbNum),null, MonoWapper.LayerDistance.Lv1);
            }else if(sdCount > 0){
                FreeAlert.Show(txt, OkSoon, Cancel, C.c("立即完成"), string.Format(C.c("扫荡卡:{0}"),sdCount), null, MonoWapper.LayerDistance.Lv1);
            }
            else {
               
                MoneyAlert.Show(txt, OkSoon, Cancel, C.c("立即完成"), Proxies.player.vo.cmpfbTongbao, 3, null, MonoWapper.LayerDistance.Lv1);
            }
        }

        private void OkSoon()
        {
            // Checked only on the paid route, when no free uses or sweep cards remain.
            if (Proxies.player.vo.cmpfbNum <= 0 && Proxies.item.GetItemCountByType(managers.constant.ItemType.typesweepcard) <= 0 && Proxies.player.Tongbao < Proxies.player.vo.cmpfbTongbao)
            {
                // Not enough currency: the request is dropped and the player moves again.
                Alert.ShowNotice(C.c("金币不够"));
                this.moveAct();
                return;
            }
            pm.CompleteFuben();
        }

        private void ClickExit()
        {
            this.stopAct();

            Alert.Show(C.c("确定退出当前副本吗"), OkExit, Cancel, null, null, null, MonoWapper.LayerDistance.Lv1);
            
            
        }

        private void Cancel()
        {
            this.moveAct();
        }

        private void OkExit()
        {
            // The player stays stopped while the model handles leaving.
            pm.LeaveRoad();
        }

        public void Show(List<Booty> rawTreasure)
        {
            // Booty collected in the last fight; when it is null, only the totals are drawn.
            List<Booty> getBooty = Proxies.fight.fubenBootyItem;

            //新生成的icon
            int startIndex = iconList.Count;
            // Icons are only ever added, so icons beyond a shorter treasure list keep their old
            // content.
            for (int i = startIndex; i < rawTreasure.Count; i++)
            {
                NewIcon(i);
            }

            //显示icon
            for (int i = 0; i < rawTreasure.Count; i++)
            {
                Booty b = rawTreasure[i];
                FubenFeiIcon iconFei = iconList[i];
                iconFei.ShowBooty(b);
            }

            if (getBooty != null) {
                for (int i = rawTreasure.Count - 1; i >= 0; i--)
                {
                    if (iconList.Count <= i)
                    {
                        NewIcon(i);
                    }

                    FubenFeiIcon iconFei = iconList[i];
                    Booty nowBooty = null;
                    // Matched by itemsn; the first collected entry with the same item starts the
                    // flight with its count.
                    foreach (Booty b in getBooty)
                    {
                        if (iconFei.booty.itemsn == b.itemsn)
                        {
                            nowBooty = b;
                            break;
                        }
                    }
                    if (nowBooty != null)
                    {
                        iconFei.ShowFei(nowBooty);
                    }
                }
            }

            // For example, 4 icons give a content width of 4 * 116 = 464.
            contentRect.sizeDelta = new Vector2(iconList.Count * spX, contentRect.sizeDelta.y);
        }

        /// <summary>
        /// Places the clones from i (i 3 moves them 348 right) but appends them at the end of
        /// iconList, so i has to equal iconList.Count for positions and indexes to agree.
        /// </summary>
        private void NewIcon(int i)
        {
            Transform icon = GameObject.Instantiate(baseIconT, baseIconT.parent);
            Transform txt = GameObject.Instantiate(baseTxtT, baseTxtT.parent);

            Vector3 pos = baseIconT.localPosition;
            pos.x += i * spX;
            icon.localPosition = pos;

            pos = txt.localPosition;
            pos.x += i * spX;
            txt.localPosition = pos;

            Icon iconNew = new Icon(icon, 100,100, txt, faceGroup);
            iconList.Add(new FubenFeiIcon(iconNew));
        }
    }
}
