/*
 * Shows a treasure result panel. Show stores the loot lists, outcome flags and close callback,
 * which OnLive then reads to lay out the panel. A negative ending shows the fail view. Otherwise
 * the win view shows its rare or normal variant, and each new item is sent through ShowFei from
 * the central icon's position to a matching or empty slot. Empty slots at or beyond the player's
 * treasureNum show a VIP level hint. Closing runs closeCall after the base close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using framwork;
using framwork.cc;


using messages.down;
using uihandler;
using diaobao.ui;
using UnityEngine;
using framework.utils;

namespace diaobao
{
    /// <summary>
    /// 加勒比海宝箱获得面板
    /// </summary>
    public class CaribTreasure : framework.gui.Panel
    {
        /// <summary>
        /// 图标集合
        /// </summary>
        List<DiaobaoFeiIcon> iconList;
        List<Booty> newItems;
        Action closeCall;
        List<Booty> treasure;
        Icon aniIcon;
        int ending;
        Transform failAni;
        Transform winAni;
        bool isRareTreasure;
        /// <summary>
        /// 打开获得界面
        /// </summary>
        public static void Show(List<Booty> treasure, List<Booty> newItems,bool isRareTreasure, int ending, Action closeCall)
        {
            CaribTreasure panel = framework.gui.Panel.InitPanel<CaribTreasure>("caribTreasure", framework.gui.MonoWapper.LayerDistance.Lv2);
            panel.closeCall = closeCall;
            panel.newItems = newItems;
            panel.treasure = treasure;
            panel.ending = ending;
            panel.isRareTreasure = isRareTreasure;
        }

        protected override void InitFace()
        {
            Transform iconG = Find("iconG");
            Transform txtG = Find("txtG");
            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            
            int num = iconG.childCount;
            // One DiaobaoFeiIcon wraps each child of iconG, paired by index with a child of txtG.
            iconList = new List<DiaobaoFeiIcon>(num);
            for (int i = 0; i < num; i++)
            {
                Icon icon = new Icon(iconG.GetChild(i), 100, 100, txtG.GetChild(i), faceGroup,frontGroup);
                DiaobaoFeiIcon dbIcon = new DiaobaoFeiIcon(icon);
                iconList.Add(dbIcon);
            }
            XButton card = new XButton(Find("btn"), "确定".c(), ClickBtn, Find("btnTxt"));

            winAni = Find("win");
            aniIcon = new Icon(winAni.Find("icon"), 150, 150, Find("aniIconTxt"), faceGroup, frontGroup);
            failAni = Find("fail");
        }

        protected override void OnLive()
        {
            // All slots are reset first, so loot from an earlier showing does not remain.
            foreach (DiaobaoFeiIcon icon in iconList)
            {
                icon.icon.ShowNone();
                icon.booty = null;
            }
            bool isFail = ending < 0;
            failAni.gameObject.SetActive(isFail);
            winAni.gameObject.SetActive(!isFail);
            if (!isFail)
            {
                winAni.Find("rare").gameObject.SetActive(isRareTreasure);
                winAni.Find("normal").gameObject.SetActive(!isRareTreasure);
            }
           
            aniIcon.SetActive(!isFail);
            int hasNum = managers.Proxies.player.vo.treasureNum;
            Debug.Log("treasurecount:" + treasure.Count);
            for (int i = 0; i < iconList.Count; i++)
            {
                DiaobaoFeiIcon icon = iconList[i];
                // The first treasure.Count slots show loot and the rest are emptied. Empty slots
                // at index treasureNum or above also get a VIP hint.
                if (treasure.Count > i)
                {
                    Booty booty = treasure[i];
                    icon.ShowBooty(booty);
                }
                else
                {
                    icon.icon.ShowNone();
                    //显示未解锁的宝箱
                    if (i >= hasNum)
                    {
                        icon.icon.ClearRes();
                        // The lookup uses i + 1 - 3. Example: slot i = 5 asks
                        // GetVipByTreasureNum(3), and if nothing is found the intro is set to
                        // null.
                        var vip = managers.data.VipData.GetVipByTreasureNum(i + 1 - 3);
                        if (vip != null)
                        {
                            icon.icon.ShowIntro(System.String.Format("VIP{0}", vip.level));
                        }
                        else
                        {
                            icon.icon.ShowIntro(null);
                        }                        
                    }
                }
            }
            
            if (!isFail)
            {
                foreach (Booty newItem in newItems)
                {            
                    var icon = GetIcon(newItem);
                    // When GetIcon finds no slot, that item gets no ShowFei call.
                    if(icon != null)
                    {
                        icon.ShowFei(aniIcon.transform.position, newItem);
                    }
                }
                UpdateItem ui = new UpdateItem();
                // The central icon shows only the first new item, with its volume as the count.
                ui.itemsn = newItems[0].itemsn;
                ui.count = newItems[0].volume;
                aniIcon.ShowData(ui);
            }
            SetVisible(true);
        }




        protected override void OnDead()
        {
            // Hides the win, fail and central icon views, so the next showing starts hidden until
            // OnLive decides which to show.
            winAni.gameObject.SetActive(false);
            failAni.gameObject.SetActive(false);
            aniIcon.SetActive(false);
        }

        private DiaobaoFeiIcon GetIcon(Booty nowBooty)
        {
            // Searches only the first treasureNum slots and returns the earliest slot that either
            // holds booty with the same itemsn or is empty. Returns null when neither is found.
            int hasNum = managers.Proxies.player.vo.treasureNum;
            for (int i = 0; i < hasNum; i++)
            {
                DiaobaoFeiIcon icon = iconList[i];
                if (icon.booty != null && icon.booty.itemsn == nowBooty.itemsn)
                {
                    Debug.Log("iconIR:" + i);
                    return icon;
                }
                else if (icon.booty == null)
                {
                    Debug.Log("iconI:" + i);
                    return icon;
                }
            }
            return null;
        }

        private void ClickBtn()
        {
            Close();
        }

        protected override void Close()
        {
            base.Close();
            // Because this overrides Close, closeCall runs whenever the panel is closed through
            // Close, including from the button.
            closeCall();
        }
    }
}
