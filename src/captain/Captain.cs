/*
 * Shows the player's captains, a detail area for the selected captain, and a tab pair that
 * switches between main- and vice-captain skills. Any change to the captains ends in RefreshMain:
 * the CAPTAIN_UPDATE event (listened to only between OnLive and OnDead) and the model's
 * refreshMain callback both lead there. RefreshMain defers to the next frame, rebuilds the captain
 * list, then reselects a captain. Selecting a captain stores it as pm.currCaptain, which the fire,
 * level-up and star-up actions read. It also fills the intro and the properties and picks a skill
 * tab.
 */
using captain.model;
using captain.ui;
using com.jallevia.events;
using framework;
using framework.gui;
using framework.utils;
using framwork.cc;
using help;
using managers;
using managers.constant;
using messages.down;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace captain
{
    public class Captain : Panel
    {
        private Transform shineIcon;
        private CaptainItem selectedItem;
        private CaptainPropUI prop;
        private CaptainSkillUI skill;
        private CaptainContent content;
        private XButton fireBtn;
        private XButton starBtn;
        private Icon icon;
        private Text nameTxt;
        private Text qualityTxt;
        private Text jobTxt;
        private Text shipTxt;
        private XButton useExpBtn;
        private Button helpBtn;
        private CaptainModel pm = new CaptainModel();
        /// <summary>
        /// Index of the skill tab; 0 is the main-captain tab, 1 the vice-captain tab.
        /// </summary>
        private int selectedTab;
        private TabGroup skillTab;
        /// <summary>
        /// Set by Show after InitPanel returns. The value -1 means reuse the tab group's current
        /// selection, or 0 if there is none.
        /// </summary>
        private int initTab;

        public Captain() { }

        public static void Show(int initTab)
        {
            Captain panel = Panel.InitPanel<Captain>("captain", MonoWapper.LayerDistance.Lv1);
            // initTab is assigned after InitPanel has returned, so InitFace sees it only if the
            // panel builds its face after this point.
            panel.initTab = initTab;
        }

        protected override void InitFace()
        {
            pm.refreshMain = RefreshMain;

            SetTitle(C.c("船长"));
            string[] vs = new string[] { C.c("主船长技能"), C.c("副船长技能") };
            for (int i = 0; i < vs.Length; i++)
            {
                vs[i] = vs[i];
            }
            skillTab = new TabGroup(Find("mainTab"), SelectedTable, Find("mainTabTxt"), null);
            skillTab.SetData(vs);
            // Example: initTab -1 with selectIdx 1 selects tab 1; initTab -1 with selectIdx -1
            // selects tab 0.
            if (initTab == -1)
            {
                if (skillTab.selectIdx == -1)
                {
                    initTab = 0;
                }
                else
                {
                    initTab = skillTab.selectIdx;
                }               
            }
            // Runs before skill is created below, so SelectedTable must tolerate a null
            // selectedItem; it does so by checking selectedItem first.
            skillTab.Select(initTab, true);

            Transform faceGroup = Find("faceGroup");
            prop = new CaptainPropUI(Find("prop"));
            skill = new CaptainSkillUI(Find("icons"), Find("iconsTxt"), faceGroup, pm);
            // SelectCaptainM is the click handler; it always forces a full reselect and picks the
            // tab from the captain's role.
            content = new CaptainContent(Find("captain/view/content"), SelectCaptainM);
            shineIcon = content.Find("shineIcon");

            new XButton(Find("upBtn"), C.c("定向升级"), UpLv, Find("upBtnTxt"));
            fireBtn = new XButton(Find("fireBtn"), C.c("解雇"), Fire, Find("fireBtnTxt"));
            useExpBtn = new XButton(Find("cardBtn"), C.c("使用经验卡"), UseCard, Find("cardBtnTxt"));
            starBtn = new XButton(Find("starBtn"), C.c("升星"), UpStar, Find("starBtnTxt"));

            icon = new Icon(Find("icon"), 150, 150, null, faceGroup);
            nameTxt = GetChild<Text>("nameTxt");
            qualityTxt = GetChild<Text>("qualityTxt");
            GetChild<Text>("t0").text = C.c("所在舰队:");
            GetChild<Text>("t1").text = C.c("职位:");
            GetChild<Text>("t2").text = C.c("点击图标升级技能");
            shipTxt = GetChild<Text>("shipTxt");
            jobTxt = GetChild<Text>("jobTxt");
            helpBtn = GetChild<Button>("helpBtn");
            helpBtn.onClick.AddListener(ClickHelp);
			SetVisible();
		}

        private void ClickHelp() {
            HelpIntro.Show(HelpIntro.HelpTag.船长界面);
        }

        protected override void OnLive()
        {
            // The exp-card and help buttons are hidden while the player is in the Carib area;
            // fireBtn follows the same rule in SelectCaptain.
            useExpBtn.SetActive(!Proxies.player.InCarib());
            helpBtn.gameObject.SetActive(!Proxies.player.InCarib());
            // Paired with RemoveEventListener in OnDead, so the handler only runs while the panel
            // is live.
            Proxies.captain.AddEventListener("CAPTAIN_UPDATE", CaptainUpdate);
            RefreshMain();
        }

        protected override void OnDead()
        {
            Proxies.captain.RemoveEventListener("CAPTAIN_UPDATE", CaptainUpdate);
        }

        private void CaptainUpdate(com.jallevia.events.Event e)
        {
            RefreshMain();
        }

        private void RefreshMain()
        {
            // Deferring with CallLater lets the list rebuild after the current call has finished
            // changing captain data.
            Core.CallLater(RefreshMain1);
        }

        private void RefreshMain1()
        {
            content.ShowCaptain();
            SelectNormal();
        }

        private void SelectNormal()
        {
            // Keeps the current selection only if both the item and the model still have a
            // captain. Otherwise it falls back to the first list item, so itemList must not be
            // empty.
            if (selectedItem != null &&
                    selectedItem.captain != null &&
                    pm.currCaptain != null)
            {
                // isM is false, so the current tab is kept instead of being chosen from the
                // captain's role.
                SelectCaptain(selectedItem, false, true);
            }
            else
            {
                SelectCaptain(content.itemList[0], true, true);
            }

            GetChild<Text>("numTxt").text = string.Format(C.c("船长数量:{0}/{1}"), content.captainNum, Proxies.player.vo.captainMax);
        }

        private void UseCard()
        {
            Proxies.menu.ShowCaptainExpUp();
        }

        private void SelectCaptainM(CaptainItem item, bool isMust = false)
        {
            SelectCaptain(item, true, true);
        }

        private void SelectCaptain(CaptainItem item, bool isM, bool isMust = false)
        {
            // Clicking the already selected item does nothing unless the call is forced.
            if (selectedItem == item && !isMust)
            {
                selectedItem = item;
                return;
            }

            // The lookup happens even for captains with shipid 0; its result is only used below
            // when shipid is nonzero, because the || short-circuits.
            ShipDetail ship = Proxies.ship.GetShip(item.captain.shipid);
            selectedItem = item;
            pm.currCaptain = selectedItem.captain;
            shineIcon.position = selectedItem.transform.position.Clone();
            ShowIntro(item.captain);
            prop.Show(item.captain);
            if (isM)
            {
                // A captain on no ship, or the main captain of its ship, opens the main-skill tab
                // (0). A vice captain opens tab 1.
                if (item.captain.shipid == 0 || item.captain.captainid == ship.captain)
                {
                    skillTab.Select(0, true);
                }
                else
                {
                    skillTab.Select(1, true);
                }
            }
            else
            {
                skillTab.Select(skillTab.selectIdx, true);
            }
            // Fire is offered for every captain type except CaptainType.常规, and never in the Carib
            // area.
            fireBtn.SetActive(pm.currCaptain.capacity != (int)CaptainType.常规 && !Proxies.player.InCarib());
        }

        public void ShowIntro(CaptainInfo captain)
        {
            // CaptainType.常规 captains get their plain name coloured by quality; other types use
            // GetName.
            if (captain.capacity == (int)CaptainType.常规)
            {
                nameTxt.text = captain.name.GetQualityName(captain.quality);
            }
            else
            {
                nameTxt.text = captain.GetName();
            }

            qualityTxt.text = string.Format(C.c("{0}船长"), QualityType.GetQualityStr(captain.quality)).GetQualityName(captain.quality);
            if (captain.shipid == 0)
            {
                shipTxt.text = C.c("无");
                jobTxt.text = C.c("无");
            }
            else
            {
                var ship = Proxies.ship.GetShip(captain.shipid);
                shipTxt.text = ship.data.name.GetQualityName(ship.data.quality);
                if (ship.captain == captain.captainid)
                {
                    jobTxt.text = C.c("主船长(仅主船长技能生效)");
                }
                else
                {
                    jobTxt.text = C.c("副船长(仅副船长技能生效)");
                }
            }
            icon.ShowData(captain);
            // The star-up button only shows below quality 5. Example: quality 4 shows it, quality
            // 5 hides it.
            starBtn.SetActive(captain.quality < 5);
        }

        public void SelectedTable(int idx)
        {
            // The tab is stored on the model even before a captain is selected, so the model
            // always holds the last chosen tab.
            pm.skillTab = idx;
            if (selectedItem != null)
            {
                skill.Show(selectedItem.captain, idx);
            }
        }

        private void Fire()
        {
            // Fire only runs after the player confirms in the alert. OkFire then acts on
            // pm.currCaptain as it is at that moment.
            Alert.Show(string.Format(C.c("解雇后船长将永久离开\n确定解雇{0}吗?"), pm.currCaptain.GetName()), OkFire, null, null, null, null, MonoWapper.LayerDistance.Lv10);
        }

        private void OkFire()
        {
            pm.Fire();
        }

        private void UpLv()
        {
            CaptainLvUp.Show(pm);
        }

        private void UpStar()
        {
            CaptainStarUp.Show(pm);
        }
    }
}
