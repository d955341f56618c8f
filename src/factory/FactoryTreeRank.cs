/*
 * Panel that lists the top three players in the build ranking, the local player's rank and
 * completion, and the holder of the top title with an icon. Show opens it at layer Lv1 through
 * Panel.InitPanel, and InitFace caches its text fields and sets the fixed labels. The caller then
 * passes the ranking data to the second Show overload to fill the panel.
 */
namespace factory
{
    using framework.gui;
    using framework.utils;
    using framwork.cc;
    using managers;
    using managers.data;
    using System;
    using System.Collections.Generic;
    using uihandler;
    using UnityEngine;
    using UnityEngine.UI;

    public class FactoryTreeRank : Panel
    {
        private Image icon;
        private Text m3;
        private Text m1;
        private Text m2;
        private Text roleTxt;

        public static FactoryTreeRank Show()
        {
            return Panel.InitPanel<FactoryTreeRank>("factorytreerank", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            base.SetVisible(true, false);
            this.icon = base.GetChild<Image>("icon");
            this.GetChild<Text>("t0").text = C.c("排名");
            this.GetChild<Text>("t1").text = C.c("玩家名");
            this.GetChild<Text>("t2").text = C.c("完成度");
            this.GetChild<Text>("tips").text = C.c("全服第一位造出所有舰船的玩家将获得“大航海家”荣誉，永久显示在游戏中");
            this.GetChild<Text>("title").text = C.c("全 服 最 强 传 奇 舰 队");
            this.m1 = GetChild<Text>("m1");
            this.m2 = GetChild<Text>("m2");
            this.m3 = GetChild<Text>("m3");
            this.roleTxt = base.GetChild<Text>("role");
        }

        /// <summary>
        /// Rows r1 to r3 each have three texts, named with suffix 1, 2 and 3 for rank, name and
        /// progress. Rows with no entry are hidden rather than cleared.
        /// </summary>
        internal void Show(List<messages.down.UpgradeTree.RankInfo> ranklist, messages.down.UpgradeTree.Seaking seaking, int myRank, List<int> historylist)
        {
            string[] strArray = new string[] { "r1", "r2", "r3" };
            for (int i = 0; i < strArray.Length; i++)
            {
                Text child;
                Text text2;
                Text text3;
                child = GetChild<Text>(strArray[i] + "1");
                text2 = GetChild<Text>(strArray[i] + "2");
                text3 = GetChild<Text>(strArray[i] + "3");
                if (ranklist.Count > i)
                {
                    messages.down.UpgradeTree.RankInfo info = ranklist[i];
                    // Rank comes from the position in the list, so ranklist is expected to be in
                    // rank order.
                    child.text = (i + 1).ToString();
                    text2.text = DisStyle.GetRoleName(info.name, info.server, true, info.titleId);
                    text3.text = info.progress + "%";
                }
                else
                {
                    child.gameObject.SetActive(false);
                    text2.gameObject.SetActive(false);
                    text3.gameObject.SetActive(false);
                }
            }
            // A value of -1 means the player is not ranked, and the whole personal line is hidden.
            if (myRank == -1)
            {
                this.m1.gameObject.SetActive(false);
                this.m2.gameObject.SetActive(false);
                this.m3.gameObject.SetActive(false);
            }
            else
            {
                this.m1.gameObject.SetActive(true);
                this.m2.gameObject.SetActive(true);
                this.m3.gameObject.SetActive(true);
                this.m1.text = myRank.ToString();
                this.m2.text = DisStyle.GetMyName();
				// Completion is built ships over all composable ships, rounded down; for example,
				// 3 of 8 gives 300/8 = 37.5, shown as 37%.
				this.m3.text = Mathf.FloorToInt(((float) (historylist.Count * 100)) / ((float) ShipData.composeList.Count)) + "%";
            }
            string roleName;
            // When there is no title holder, a placeholder name and icon are shown.
            if (seaking != null)
            {
                roleName = DisStyle.GetRoleName(seaking.name, seaking.server, true, seaking.titleId);
                // The sprite is copied with Instantiate before it is assigned.
                this.icon.sprite = UnityEngine.Object.Instantiate<Sprite>(Proxies.res.GetRes(seaking.resid));
            }
            else
            {
                roleName = C.c("无");
                this.icon.sprite = UnityEngine.Object.Instantiate<Sprite>(Proxies.res.GetRes("item_noone.psd"));
            }
            this.roleTxt.text = string.Format(C.c("大航海家{0}"), roleName);
        }
    }
}
