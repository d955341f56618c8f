/*
 * Shows a ranking of upgrade progress for one upgrade id. Show opens the panel and stores upid,
 * and OnLive asks CaribcapacityRankModel for that ranking. The model's done callback, DataDone,
 * fills a fixed set of row objects and only then makes the panel visible.
 */
namespace caribcapacity
{
    using caribcapacity.model;
    using caribcapacity.ui;
    using framework.gui;
    using framwork.cc;
    using managers;
    using static protobufdata.Param;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    public class CaribcapacityRank : Panel
    {
        /// <summary>
        /// Assigned by Show right after InitPanel; OnLive sends it as the request id.
        /// </summary>
        public int upid;

        private CaribcapacityRankModel pm;
        private List<CaribcapacityRankItem> itemList;

        public static void Show(int upid)
        {
            CaribcapacityRank panel = Panel.InitPanel<CaribcapacityRank>("carib/caribcapacityRank", MonoWapper.LayerDistance.Lv2);
            panel.upid = upid;
        }

        protected override void InitFace()
        {
            pm = new CaribcapacityRankModel();
            // done must be wired before any request goes out, because the model calls it without a
            // null check.
            pm.done = DataDone;

            this.GetChild<Text>("t0").text = C.c("排名");
            this.GetChild<Text>("t1").text = C.c("玩家名");
            this.GetChild<Text>("t2").text = C.c("升阶进度");

            Transform content = Find("items");
            // The row count comes from the children under items; ranking entries beyond that count
            // are never shown.
            int length = content.childCount;
            this.itemList = new List<CaribcapacityRankItem>(length);
            for (int i = 0; i < length; i++)
            {
                CaribcapacityRankItem item = new CaribcapacityRankItem(content.GetChild(i));
                itemList.Add(item);
            }
        }

        protected override void OnLive()
        {
            pm.UpCapacityProgress(upid);
        }

        private void DataDone()
        {
            for (int i = 0; i < itemList.Count; i++)
            {
                CaribcapacityRankItem item = itemList[i];
                // Example: 10 rows and 3 ranklist entries show rows 0 to 2 and hide rows 3 to 9.
                if (pm.data.ranklist.Count > i)
                {
                    item.Show(pm.data.ranklist[i]);
                }
                else
                {
                    item.SetActive(false);
                }
            }
            // Visibility is set only here, so a failed request leaves the panel hidden.
            this.SetVisible(true, false);
        }
    }
}
