/*
 * Shows a fixed five-slot queue panel and lets the player reorder it. InitFace builds one slot
 * from the first child of each UI group and clones it four times, giving every slot UpAct and
 * DownAct as its move callbacks. Each move copies Proxies.carib.data.masterList2, shifts one entry
 * and sends the whole list through pm.ReplaceArmy. RefreshQueue, which is also handed to the model
 * as its refreshQueue callback, redraws the slots from masterList2.
 */
using framwork.cc;
using managers;
using static protobufdata.Param;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using framework.gui;
using carib.caribqueue.model;
using utils;

namespace carib.caribqueue
{
    public class CaribQueue : Panel
    {
        private List<CaribQueueItem> itemList;
        private CaribQueueModel pm = new CaribQueueModel();
        public static void Show()
        {
            InitPanel<CaribQueue>("queue",LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("队列"));
            pm.refreshQueue = RefreshQueue;
            Transform iconListG = Find("iconListG");
            Transform bgG = Find("bgG");
            Transform btnListG = Find("btnListG");
            Transform caidaiG = Find("caidaiG");
            Transform txtListG = Find("txtListG");
            Transform idTxtG = Find("idTxtG");
            Transform btnG = Find("btnG");
            Transform tipsListG = Find("tipsListG");
            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            // Slot count; DownAct pads the list to the same five entries.
            int num = 5;
            itemList = new List<CaribQueueItem>(num);
            CaribQueueItem item = new CaribQueueItem(
                0,
                txtListG.GetChild(0),
                btnG.GetChild(0),
                idTxtG.GetChild(0),
                tipsListG.GetChild(0),
                btnListG.GetChild(0),
                iconListG.GetChild(0),
                bgG.GetChild(0),
                caidaiG.GetChild(0),
                faceGroup,
                frontGroup,
                UpAct,DownAct
                );
            itemList.Add(item);
            // Slots 1 to 4 are copies of slot 0, so the layout needs only one child under each
            // group.
            for (int i = 1; i < num; i++)
            {
                CaribQueueItem it = item.Clone(i);
                itemList.Add(it);
            }

            SetVisible(true,false);
        }

        protected override void OnLive()
        {
            RefreshQueue();
        }

        void UpAct(int idx)
        {
            List<int> masterList = utils.ObjectUtils.Clone(Proxies.carib.data.masterList2); 
            Debug.Log(masterList.ToLog());
            // Swaps the entry at idx with the one above it: for [4,7,9] and idx 2, removing 9 and
            // inserting it at 1 gives [4,9,7].
            int tp = masterList[idx];
            masterList.RemoveAt(idx);
            masterList.Insert(idx-1,tp);
            Debug.Log(masterList.ToLog());
            pm.ReplaceArmy(masterList);
        }
        void DownAct(int idx)
        {
            List<int> masterList = utils.ObjectUtils.Clone(Proxies.carib.data.masterList2);
            // Pads with zeros so the last filled slot can move down into an empty one: [4,7] with
            // idx 1 becomes [4,7,0,0,0], then [4,0,7,0,0].
            while (masterList.Count < 5)
            {
                masterList.Add(0);
            }
            int tp = masterList[idx];
            masterList.RemoveAt(idx);
            masterList.Insert(idx + 1, tp);
            pm.ReplaceArmy(masterList);
        }

        private void RefreshQueue()
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                CaribQueueItem item = itemList[i];
                if(Proxies.carib.data.masterList2.Count > i)
                {
                    int sn = Proxies.carib.data.masterList2[i];
                   
                    // A zero entry marks an empty slot and is closed the same way as an index past
                    // the end of the list.
                    if (sn  != 0)
                  
                    {
                        item.Show( Proxies.carib.GetHelper(sn));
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
        }
    }
}
