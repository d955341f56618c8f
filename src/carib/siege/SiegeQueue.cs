/*
 * Shows up to five fleet rows for a watched pirate. Show passes in the helper teams and the
 * ordered id list. InitFace builds row 0 from the existing children and clones it four times.
 * OnLive matches each slot's id in masterList2 against helperlist. A slot whose id is 0 or missing
 * is closed, leaving only its empty-fleet tip visible.
 */
using System.Collections.Generic;
using factory;
using factory.ui;
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using managers.vo;
using messages.down;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace carib.siege
{
    public class SiegeQueue : Panel
    {
        private List<SiegeQueueItem> itemList;
        private List<YuanyangTeam> helperlist;
        private List<int> masterList2;

        internal static void Show(List<YuanyangTeam> helperlist, List<int> masterList2)
        {
            SiegeQueue panel = InitPanel<SiegeQueue>("siegeQueue", MonoWapper.LayerDistance.Lv2);
            panel.helperlist = helperlist;
            // OnLive reads both lists, which are assigned here after InitPanel returns the panel.
            panel.masterList2 = masterList2;
        }

        protected override void InitFace()
        {
            SetTitle(C.c("舰队信息"));
            
            Transform itemIconList = Find("iconListG");
            Transform bgGroup = Find("bgG");
            Transform btnListGroup = Find("btnListG");
            Transform caidaiGroup = Find("caidaiG");

            Transform txtListG = Find("txtListG");

            Transform tipsListG = Find("tipsListG");

            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");

            // Fixed row count. Rows 1 to 4 are clones of row 0, shifted down by SiegeQueueItem's
            // row spacing.
            int count = 5;
            itemList = new List<SiegeQueueItem>(count);
            
            SiegeQueueItem item0 = new SiegeQueueItem(0, txtListG.GetChild(0),
                tipsListG.GetChild(0), btnListGroup.GetChild(0),
                itemIconList.GetChild(0), bgGroup.GetChild(0),
                caidaiGroup.GetChild(0),faceGroup,frontGroup);
            
            itemList.Add(item0);
            
            for (int i = 1; i < count; i++)
            {
                // Each clone is made from item0, so its offset is measured from row 0 rather than
                // from the previous row.
                SiegeQueueItem item = item0.Clone(i);
                itemList.Add(item);
            }
        }

        protected override void OnLive()
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                SiegeQueueItem item = itemList[i];
                
                // Slot i shows the team whose id equals masterList2[i]; a zero id marks an empty
                // slot.
                if (masterList2.Count > i)
                {
                    int heroId = masterList2[i];
                    
                    if (heroId != 0)
                    {
                        item.Show(GetHelper(helperlist,heroId));
                    }
                    else
                    {
                        item.Close();
                    }
                }
                else
                {
                    item.Close();
                }
            }

            SetVisible(true, false);
        }

        protected override void OnDead()
        {
            // Hides the panel when it is taken down.
            SetVisible(false, false);
        }

        /// <summary>
        /// Linear search by id that returns the first match, or null when no helper has that id.
        /// </summary>
        private YuanyangTeam GetHelper(List<YuanyangTeam> helperlist, int hid)
        {
            foreach (YuanyangTeam helper in helperlist)
            {
                if (helper.id == hid)
                {
                    return helper;
                }
            }

            return null;
        }
    }

    
}
