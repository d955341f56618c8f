/*
 * Shows another player's fleet from a SceneWatch reply. Show sends the request, and ResultWatch
 * routes the reply: NPCs inside instance or road zones open MonsterInfo, and anything else opens
 * this panel and calls ShowData. InitFace builds three slot lists from child transforms: cargo
 * icons, treasure icons and ship rows. ShowData fills each list by index against the reply's ship
 * list, helper teams and treasure. The RoleInfoItem button reports a type code that ClickBtn turns
 * into a Rob, Help or Look request for the stored player id.
 */
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.UI;
using ship.ui;
using roleinfo.ui;

namespace roleinfo
{
    /** 查看玩家 */
    public class RoleInfo : Panel
    {
        /** 查看玩家信息 */
        public static void Show(int id)
        {
            // Nothing is opened here; ResultWatch chooses the panel when the reply arrives.
            managers.Proxies.role.SceneWatch(id, ResultWatch);
        }

        /** 查看玩家信息 */
        static Action<messages.down.SceneWatch> nn;

        /** 查看玩家信息 */
        private static void ResultWatch(messages.down.SceneWatch data)
        {
            //如果在副本中则显示怪物信息
            if (managers.Proxies.player.vo.zone.type == managers.constant.ZoneType.ZONE_TYPE_FUBTN || managers.Proxies.player.vo.zone.type==managers.constant.ZoneType.ZONE_TYPE_ROAD)
            {
                // The monster panel is used only in these two zone types, and only for an NPC
                // whose isSeaking is not 65; every other reply falls through to the player panel
                // below.
                if (data.foo == managers.constant.FooType.TYPE_NPC && data.isSeaking != 65)
                {
                    MonsterInfo info = InitPanel<MonsterInfo>("monsterInfo", MonoWapper.LayerDistance.Lv1);
                    info.ShowData(data);
                    return;
                }
            }

            RoleInfo panel = InitPanel<RoleInfo>("roleinfo", MonoWapper.LayerDistance.Lv1);
            panel.ShowData(data);
        }


        /** 查看信息数据 */
        private messages.down.SceneWatch data;

        /** 货物 */
        private List<uihandler.Icon> goodsIconList;

        /** 宝物 */
        private List<uihandler.Icon> treasureIconList;

        /** 船只列表 */
        private List<RoleShipItem> shipList;

        /** 角色项 */
        private RoleInfoItem roleItem;

        /** 初始化面板 */
        protected override void InitFace()
        {
            SetTitle(C.c("玩家信息"));

            Transform face = Find("faceGroup");

            //子项
            Transform goodsTxtGroup = Find("goodsTxtGroup");
            Transform treasureTxtGroup = Find("treasureTxtGroup");

            // ClickBtn is handed to the role item, which reports its button presses to it as an
            // int type.
            roleItem = new RoleInfoItem(Find("info"), Find("camp"), Find("btn"), Find("icon"), face, ClickBtn);

            Transform goodsItems = Find("goodsItems");
            // Capacity equals childCount here, so the loop builds one icon per child of
            // goodsItems; goodsTxtGroup needs at least as many children.
            goodsIconList = new List<uihandler.Icon>(goodsItems.childCount);
            for (int i = 0; i < goodsIconList.Capacity; i++)
            {
                uihandler.Icon icon = new uihandler.Icon(goodsItems.GetChild(i), 100, 100, txtV: goodsTxtGroup.GetChild(i), faceGroup: face);
                goodsIconList.Add(icon);
            }

            Transform frontGroup = Find("frontGroup");
            Transform treasureItems = Find("treasureItems");
            treasureIconList = new List<uihandler.Icon>(treasureItems.childCount);
            for (int i = 0; i < treasureIconList.Capacity; i++)
            {
                uihandler.Icon icon = new uihandler.Icon(treasureItems.GetChild(i), 100, 100, txtV: treasureTxtGroup.GetChild(i), 
                    faceGroup: face,frontGroup:frontGroup);
                treasureIconList.Add(icon);
            }

            //左侧列表
            Transform shipBg = Find("shipBg");
            Transform shipTxtGroup = Find("shipTxtGroup");
            // Each ship row pairs the i-th child of shipTxtGroup with the i-th child of shipBg.
            shipList = new List<RoleShipItem>(shipTxtGroup.childCount);
            for (int i = 0; i < shipList.Capacity; i++)
            {
                RoleShipItem item = new RoleShipItem(shipTxtGroup.GetChild(i), shipBg.GetChild(i));
                shipList.Add(item);
            }

            GetChild<Text>("t0").text = C.c("货物舱");
            GetChild<Text>("t1").text = C.c("宝物舱");
            GetChild<Text>("t2").text = C.c("舰队详情");

            SetVisible(true);
        }

        /** 显示数据 */
        private void ShowData(messages.down.SceneWatch data)
        {
            this.data = data;
            roleItem.ShowData(data);

            Debug.Log("查看玩家" + data.name);
            // The loop runs over shipList.Count but indexes goodsIconList, so goodsItems must have
            // at least as many children as shipTxtGroup.
            for (int i = 0; i < shipList.Count; i++)
            {
                uihandler.Icon icon = goodsIconList[i];
                // Cargo icon i belongs to ship i. A ship with cargo shows the goods and quantity,
                // a ship without cargo shows an empty but visible slot, and icons past the last
                // ship are hidden.
                if (data.shiplist.Count > i)
                {
                    messages.down.ShipDetail ship = data.shiplist[i];
                    icon.SetActive(true);

                    if (ship.cargo != null)
                    {
                        protobufdata.Param.Goods goods = managers.data.GoodsData.GetGoodsById(ship.cargo.goodsid);
                        icon.ShowData(goods);
                        icon.ShowIntro(ship.cargo.num);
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


            //如果在加勒比中
            if (managers.Proxies.player.InCarib())
            {
                for (int i = 0; i < shipList.Count; i++)
                {
                    RoleShipItem item = shipList[i];
                    // masterList2 holds a helper team id per row, with 0 meaning none. The team is
                    // the first helperlist entry with that id, and if none matches, null is handed
                    // to ShowTeam.
                    if (data.masterList2.Count > i && data.masterList2[i] !=0)
                    {
                        int helperid = data.masterList2[i];
                        messages.down.YuanyangTeam team = data.helperlist.FirstOrDefault(t => t.id == helperid);
                        item.ShowTeam(team);
                        item.SetActive(true);
                    }
                    else
                    {
                        item.SetActive(false);
                    }

                }
            }
            else
            {
                // Outside the Carib area each row shows the ship at the same index and is hidden
                // past the last ship.
                for (int i = 0; i < shipList.Count; i++)
                {
                    RoleShipItem item = shipList[i];
                    if (data.shiplist.Count > i)
                    {
                        messages.down.ShipDetail ship = data.shiplist[i];
                        item.Show(ship);
                        item.SetActive(true);
                    }
                    else
                    {
                        item.SetActive(false);
                    }
                }
            }


            //宝物仓
            for (int i = 0; i < treasureIconList.Count; i++)
            {
                uihandler.Icon icon = treasureIconList[i];
                if (data.treasure.Count > i)
                {
                    messages.down.Booty booty = data.treasure[i];

                    // The treasure entry is wrapped in an UpdateItem carrying only itemsn, so the
                    // icon's UpdateItem display can be reused.
                    messages.down.UpdateItem item = new messages.down.UpdateItem();
                    item.itemsn = booty.itemsn;

                    icon.SetActive(true);

                    icon.ShowData(item);
                    icon.ShowIntro(booty.count);
                }
                else
                {
                    // Slots beyond the stored treasure are empty while i is below treasureNum and
                    // hidden after that. Example: two treasures, treasureNum 4 and six icons gives
                    // 0-1 items, 2-3 empty, 4-5 hidden.
                    icon.ShowNone();
                    icon.SetActive(i < data.treasureNum);
                }
            }
        }

        /// <summary>
        /// Type 0 robs, 1 helps and 2 looks at the player in data.id; any other value does nothing.
        /// data must have been set by ShowData.
        /// </summary>
        private void ClickBtn(int type)
        {
            switch (type)
            {
                case 0:
                    managers.Proxies.role.Rob(data.id);
                    break;
                case 1:
                    managers.Proxies.role.Help(data.id);
                    break;
                case 2:
                    managers.Proxies.role.Look(data.id);
                    break;
            }
        }
    }
}
