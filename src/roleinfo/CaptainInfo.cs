/*
 * Shows a read-only panel for another player's captain. Show sends a CaptainBrief request through
 * the role proxy, and only its callback, ResultWatch, creates the panel on layer Lv2 and stores
 * the reply in captainData. InitFace binds the text fields and builds one skill icon per child of
 * "icons". OnLive builds the two-tab skill selector on first use, reselects the remembered tab,
 * and fills name, quality, ship, level and bonus stats from captainData. Tab changes go through
 * SelectedTable to ShowKungfu, which lays the chosen skill list over the fixed icon slots.
 */
using framework.gui;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using roleinfo.ui;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


namespace roleinfo
{
    /** 船长信息 */
    public class CaptainInfo : Panel
    {
        /** 查看玩家船长 */
        public static void Show(string roleid, int id)
        {
            // No panel is created here; it appears only when the reply reaches ResultWatch.
            managers.Proxies.role.CaptainBrief(roleid, id, ResultWatch);
        }

        // UIItem
        private uihandler.Icon faceIcon;
        private Text nameTxt;
        private Text qualityTxt;
        private Text shipTxt;
        

        private CaptainBrief captainData;

        private List<uihandler.Icon> list;

        private Text lifeItem;
        private Text atkItem;
        private Text defItem;
        private Text aspdItem;
        private Text lvTxt;

        /// <summary>
        /// -1 means no tab has been chosen yet; OnLive fixes it once, to 0 or to the tab group's
        /// current index, and reuses it on every later OnLive.
        /// </summary>
        private int initTab=-1;

        private int selectedTab;
        private uihandler.TabGroup skillTab;



        /** 查看玩家船长 */
        static Action<CaptainBrief> nm;
        /** 查看玩家船长 */
        private static void ResultWatch(CaptainBrief data)
        {
            CaptainInfo panel = InitPanel<CaptainInfo>("captainInfo", framework.gui.MonoWapper.LayerDistance.Lv2);

            // The reply is kept on the panel so OnLive and SelectedTable can read captainDetail
            // and shipsn from it.
            panel.captainData = data;
        }

        /** 初始化面板 */
        protected override void InitFace()
        {
            faceIcon = new uihandler.Icon(Find("icon"), 150, 150);
            nameTxt = GetChild<Text>("nameTxt");
            qualityTxt = GetChild<Text>("qualityTxt");

            GetChild<Text>("t0").text = C.c("所在舰队:");
            GetChild<Text>("t1").text = C.c("职位:");
            GetChild<Text>("t2").text = C.c("船长等级");

            GetChild<Text>("p0").text = C.c("耐久");
            GetChild<Text>("p1").text = C.c("攻击");
            GetChild<Text>("p2").text = C.c("防御");
            GetChild<Text>("p3").text = C.c("射速");
            lifeItem = GetChild<Text>("txt0");
            atkItem = GetChild<Text>("txt1");
            defItem = GetChild<Text>("txt2");
            aspdItem = GetChild<Text>("txt3");

            lvTxt = GetChild<Text>("lvTxt");

            shipTxt = GetChild<Text>("shipTxt");

            Transform icons = Find("icons");
            Transform iconTxtGroup = Find("iconsTxt");
            Transform faceGroup = Find("faceGroup");

            // One Icon is built per child of "icons" and paired by index with a child of
            // "iconsTxt", so iconsTxt needs at least as many children.
            list = new List<uihandler.Icon>(icons.childCount);
            for (int i = 0; i < icons.childCount; i++)
            {
                Transform trans = icons.GetChild(i);

                uihandler.Icon icon = new uihandler.Icon(trans, 128, 128, txtV: iconTxtGroup.GetChild(i), faceGroup: faceGroup);
                list.Add(icon);
            }

            SetTitle(C.c("船长信息"));

        }


        private void SelectedTable(int idx)
        {
            // Tab index 0 is the first label (main captain skills) and 1 the second; ShowKungfu
            // picks the skill list from it.
            messages.down.CaptainInfo captain = captainData.captainDetail;
            ShowKungfu(captain,idx);
        }

        /** 显示信息 */
        protected override void OnLive()
        {
            // The tab group is built on the first OnLive only, so later calls keep its selection
            // state instead of recreating it.
            if (skillTab == null)
            {
                string[] strs = new string[]
                {
                    "主船长技能","副船长技能"
                };

                for (int i = 0; i < strs.Length; i++)
                {
                    strs[i] = strs[i];
                }

                skillTab = new uihandler.TabGroup(Find("mainTab"), SelectedTable, Find("mainTabTxt"));
                skillTab.SetData(strs);
                if(initTab==-1)
                {
                    if(skillTab.selectIdx==-1)
                    {
                        initTab = 0;
                    }
                    else
                    {
                        initTab = skillTab.selectIdx;
                    }
                }

            }
            skillTab.Select(initTab);

            messages.down.CaptainInfo captain = captainData.captainDetail;
            // capacity 1 takes the name carried in the message; any other value looks the name up
            // in the Commando table by captain.id. The colour always follows captain.quality.
            if(captain.capacity==1)
            {
                nameTxt.text = uihandler.DisStyle.GetQualityName(captain.name, captain.quality);
            }
            else
            {
                protobufdata.Param.Commando voo = CaptainData.GetCommando(captain.id);

                nameTxt.text = uihandler.DisStyle.GetQualityName(voo.name, captain.quality);
            }

            qualityTxt.text = uihandler.DisStyle.GetQualityName(string.Format(C.c("{0}船长"), managers.constant.QualityType.GetQualityStr(captain.quality)), captain.quality);

            // shipsn 0 shows the no-ship text; otherwise the name and its colour come from the
            // static ship table entry for shipsn.
            if (captainData.shipsn == 0)
            {
                shipTxt.text = C.c("无");
            }
            else
            {
                protobufdata.Param.Ship ship = ShipData.GetShipById(captainData.shipsn);
            
                ShipDetail shipD = managers.Proxies.ship.GetShip(captainData.captainDetail.shipid);
                shipTxt.text = uihandler.DisStyle.GetQualityName(ship.name, ship.quality);
            }


            faceIcon.ShowData(captain);

            lvTxt.text = captain.level.ToString();

            lifeItem.text = captain.lifeAdd.ToString();
            atkItem.text = captain.attackAdd.ToString();
            defItem.text = captain.defenseAdd.ToString();
            aspdItem.text = captain.aSpdAdd.ToString();
            
            SetVisible(true);
        }


        /** 显示武功 */
        private void ShowKungfu(messages.down.CaptainInfo captain,int idx)
        {

            List<int> kunfuList = new List<int>();
            if(idx==0)
            {
                // The main tab skips the first entry of kungfulist, e.g. [7, 8, 9] gives [8, 9];
                // kungfulist needs at least one entry, since GetRange(1, -1) throws. An idx other
                // than 0 or 1 leaves the list empty.
                kunfuList = captain.kungfulist.GetRange(1, captain.kungfulist.Count-1);
            }
            if(idx==1)
            {
                // The assistant tab uses kungfulist2 as it is, without skipping any entry.
                kunfuList = captain.kungfulist2;
            }

            for (int i = 0; i < list.Count; i++)
            {
                uihandler.Icon icon = list[i];

                int quality = captain.quality;
                // Quality 6 is handled like 5 when counting open slots.
                if(quality==6)
                {
                    quality = 5;
                }

                // Slot i shows a skill while the list has one, then an empty but visible slot
                // while i is below the capped quality, and is hidden after that. Example: quality
                // 4, two skills, six icons gives 0-1 skills, 2-3 empty, 4-5 hidden.
                if (kunfuList.Count > i)
                {
                    protobufdata.Param.Kungfu kungfu = SkillData.GetSkill(kunfuList[i]);
                    icon.ShowData(kungfu);
                    icon.ShowIntro(string.Format(C.c("{0}阶"), kungfu.grade));
                    icon.SetActive(true);
                }
                else if (quality > i)
                {
                    //可以安装，未有武功。
                    icon.ShowNone();
                    icon.SetActive(true);
                }
                else
                {
                    //无法安装
                    icon.SetActive(false);
                }
            }
        }

    }
}
