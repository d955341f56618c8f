/*
 * Drives the panel where captains are put on and taken off one ship, and shows the captain combos
 * that the current crew completes. InitFace wires the slot widgets and the captain list once. Each
 * later refresh, from opening, a CAPTAIN_UPDATE event or a finished equip request, is deferred
 * through Core.CallLater and redraws the list and the slots. CaptainShow reads the ship afresh,
 * orders the deputies so that combo partners come first, and places up to two combo panels next to
 * the members they describe. CaptainCarryItem is the single slot widget that draws a captain, an
 * empty slot or a locked slot.
 */
using captain.data;
using captain.model;
using captain.ui;
using framework;
using framework.gui;
using framework.service;
using framework.utils;
using framwork.cc;
using messages.down;
using static protobufdata.Param;
using CaptainCombo = protobufdata.Param.CaptainCombo;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using uihandler;
using managers;
using managers.data;
using utils;
using com.jallevia.events;

namespace ship.ui
{
    /// <summary>
    /// Panel for one ship identified by shipid; `ship` is re-read on every CaptainShow pass, so the
    /// other methods see the state from the last refresh.
    /// </summary>
    public class CaptainCarry : Panel
    {
        private Action<CaptainItem, bool> selectHandler;
        /// <summary>
        /// Scrollbar of the captain list; EquipDone sets its value to 1 after each equip or
        /// unequip.
        /// </summary>
        private Scrollbar bar;
        private Transform baseBgR;
        private Transform baseTxtR;
        private Transform baseIconR;
        private Transform baseZhanTxtR;
        private Transform faceGroup;
        private Transform bgGroup;
        private Transform baseBg;
        private Transform txtGroup;
        private Transform baseTxt;
        private Transform iconGroup;
        private Transform baseIcon;
        private Transform zhanTxtGroup;
        private Transform baseZhanTxt;
        private Transform comboBg;
        private Transform comboBg0;
        private Transform comboBg1;
        private Transform combo2Bg0;
        private Transform combo2Bg1;
        private Text Powertext;
        /// <summary>
        /// Main captain drawn in the last refresh, or null when the ship has none; the combo search
        /// matches its id.
        /// </summary>
        private CaptainInfo captainInfo;
        /// <summary>
        /// Deputies in the order of ship.staff, rebuilt on every refresh.
        /// </summary>
        private List<CaptainInfo> staffInfoList;
        private CaptainItem selectedItem;
        private ShipDetail ship;
        /// <summary>
        /// Main-captain slot; it is built with isMainCaptain true, so it always shows the
        /// main-captain label.
        /// </summary>
        private CaptainCarryItem captain;
        /// <summary>
        /// Deputy slot widgets. The first is the one authored in the prefab, and CaptainShow clones
        /// more, so the list only ever grows.
        /// </summary>
        private List<CaptainCarryItem> staffList;
        /// <summary>
        /// Scrollable list of owned captains; clicking an entry calls EquipCaptain.
        /// </summary>
        private CaptainContent content;
        private int shipid;
        /// <summary>
        /// Horizontal spacing in layout units, used both between cloned deputy slots and to shift
        /// the second combo panel.
        /// </summary>
        private int spNum = 200;
        private CaptainModel pm = new CaptainModel();
        /// <summary>
        /// Creates the panel on layer Lv2 and records the ship id. The id is assigned only after
        /// InitPanel returns.
        /// </summary>
        public static CaptainCarry Show(ShipDetail ship)
        {
            CaptainCarry carry = Panel.InitPanel<CaptainCarry>("captainCarry", MonoWapper.LayerDistance.Lv2);
            carry.shipid = ship.shipid;
            return carry;
        }
        /// <summary>
        /// Resolves every widget by path, builds the main slot and the first deputy slot from the
        /// prefab's base transforms, and shows the panel. All slots share faceGroup and send their
        /// clicks to UnEquipCaptain.
        /// </summary>
        protected override void InitFace()
        {
            pm.refreshMain = RefreshMain;
            SetTitle(C.c("搭载船长"));
            bar = Find("captain/bar").GetComponent<Scrollbar>();
            bgGroup = Find("captainR/view/content/bgGroup");
            baseBg = bgGroup.Find("bg");
            baseBgR = bgGroup.Find("bgR");
            txtGroup = Find("captainR/view/content/txtGroup");
            baseTxt = txtGroup.Find("txt");
            baseTxtR = txtGroup.Find("txtR");
            iconGroup = Find("captainR/view/content/iconGroup");
            baseIcon = iconGroup.Find("icon");
            baseIconR = iconGroup.Find("iconR");
            zhanTxtGroup = Find("captainR/view/content/zhanTxtGroup");
            baseZhanTxt = zhanTxtGroup.Find("zhanTxt");
            baseZhanTxtR = zhanTxtGroup.Find("zhanTxtR");
            faceGroup = Find("captainR/view/content/faceGroup");
            content = new CaptainContent(Find("captain/view/content"), EquipCaptain);


            new XButton(Find("autoequipbtn"), C.c("自动搭载"), AutoEquip, Find("autoequiptxt"));
            new XButton(Find("captainteamviewbtn"), C.c("组合一览"), CaptainTeamView, Find("captainteamviewtxt"));

            this.captain = new CaptainCarryItem(baseBg, baseIcon, baseTxt, baseZhanTxt, faceGroup, UnEquipCaptain,true);
            staffList = new List<CaptainCarryItem>();
            // The authored right-hand slot becomes deputy slot 0 and acts as the template that
            // CaptainShow clones.
            CaptainCarryItem Richt = new CaptainCarryItem(baseBgR, baseIconR, baseTxtR, baseZhanTxtR, faceGroup, UnEquipCaptain,false);
            staffList.Add(Richt);
            comboBg = Find("comboBg");
            comboBg0 = comboBg.Find("comboBg0");
            comboBg1 = comboBg.Find("comboBg1");
            combo2Bg0 = comboBg.Find("combo2Bg0");
            combo2Bg1 = comboBg.Find("combo2Bg1");
            Powertext = Find("text").GetComponent<Text>();
            SetVisible(true);
        }
        private void CaptainTeamView()
        {
            Proxies.menu.ShowCaptainCombo();
        }
        /// <summary>
        /// Asks the ship proxy to fill every slot automatically and refreshes through EquipDone
        /// when it completes.
        /// </summary>
        private void AutoEquip()
        {
            Proxies.ship.EquipAllCaptain(this.ship.shipid,EquipDone);
        }
        public CaptainCarry()
        {
        }
        /// <summary>
        /// Subscribes to captain updates while the panel is live and draws the first state. OnDead
        /// removes the same handler so a closed panel stops refreshing.
        /// </summary>
        protected override void OnLive()
        {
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
            // The redraw runs on a later tick instead of now, so a redraw requested from a
            // callback or event handler does not run inside it.
            Core.CallLater(RefreshMain1);
            
        }
        private void RefreshMain1()
        {
            // Redraws the captain list for the ship first, then the slots and the combo panels.
            content.ShowComboCaptain(shipid);
            CaptainShow();
        }
        /// <summary>
        /// Returns the largest staff_num among all ship table rows, or 0 for an empty table. The
        /// panel lays out this many deputy slots for every ship and locks the ones this ship lacks.
        /// </summary>
        private int GetMaxStuffNum()
        {
            List<protobufdata.Param.Ship> list = ShipData.shipList;
            int num = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].staff_num > num)
                {
                    num = list[i].staff_num;
                }
            }
            return num;
        }

        /// <summary>
        /// Collects the main captain, when one resolves, and every deputy into one list; the main
        /// captain comes first.
        /// </summary>
        private List<CaptainInfo> GetComboCaptain()
        {
            List<CaptainInfo> clist = new List<CaptainInfo>();
            CaptainInfo master = Proxies.captain.GetCaptain(this.ship.captain);
            if (master != null)
            {
                clist.Add(master);
            }
            foreach (var s in this.ship.staff)
            {
                CaptainInfo staffCaptain = Proxies.captain.GetCaptain(s);
                clist.Add(staffCaptain);

            }
            return clist;
        }


        /// <summary>
        /// Full redraw. It hides all four combo panels, updates the bonus text, reads the ship,
        /// fills the main slot, and grows the deputy slots to the global maximum. It then picks at
        /// most one main-captain combo and one deputy combo, and finally fills, empties or locks
        /// each deputy slot.
        /// </summary>
        private void CaptainShow()
        {
            comboBg0.gameObject.SetActive(false);
            comboBg1.gameObject.SetActive(false);
            combo2Bg0.gameObject.SetActive(false);
            combo2Bg1.gameObject.SetActive(false);
            //显示船长加成
            ShowTitleAdd();
            // Computed before the ship is read because it depends only on the ship table.
            int num = GetMaxStuffNum();

            //获取船队信息
            this.ship = Proxies.ship.GetShip(shipid);
            protobufdata.Param.Ship ShipParam = ShipData.GetShipById(this.ship.id);

            // A captain value of 0 means no main captain, and the slot shows its empty state.
            if (this.ship.captain != 0)
            {
                captainInfo = Proxies.captain.GetCaptain(this.ship.captain);
                this.captain.Show(captainInfo);
            }
            else
            {
                captainInfo = null;
                this.captain.ShowNull();
            }
            staffInfoList = new List<CaptainInfo>();
            // Resolves each deputy from a copy of the staff id list, keeping the ship's order.
            List<int> guids = this.ship.staff.Clone();
            foreach (int cap in guids)
            {
                CaptainInfo s = Proxies.captain.GetCaptain(cap);
                staffInfoList.Add(s);
            }
            int staffInfoListCount = staffInfoList.Count;

            //添加占位
            for (int i = staffList.Count; i < num; i++)
            {
                // Placeholder i sits spNum*i to the right of the template slot. For example, i = 2
                // is at baseBgR.x + 400 and takes its y from the main-captain widgets, so the
                // whole row lines up. The loop starts at the current count, so existing clones are
                // reused.
                int sp = spNum * i;
                var bgR = Transform.Instantiate(baseBgR, bgGroup, false);
                var iconR = Transform.Instantiate(baseIconR, iconGroup, false);
                var txtR = Transform.Instantiate(baseTxtR, txtGroup, false);
                var zhanR = Transform.Instantiate(baseZhanTxtR, zhanTxtGroup, false);
                bgR.transform.localScale = new Vector3(1, 1, 1);
                bgR.transform.localPosition = new Vector3(baseBgR.transform.localPosition.x + sp, baseBg.transform.localPosition.y, 0);

                iconR.transform.localScale = new Vector3(1, 1, 1);
                iconR.transform.localPosition = new Vector3(baseIconR.transform.localPosition.x + sp, baseIcon.transform.localPosition.y, 0);

                txtR.transform.localScale = new Vector3(1, 1, 1);
                txtR.transform.localPosition = new Vector3(baseTxtR.transform.localPosition.x + sp, baseTxt.transform.localPosition.y, 0);

                zhanR.transform.localScale = new Vector3(1, 1, 1);
                zhanR.transform.localPosition = new Vector3(baseZhanTxtR.transform.localPosition.x + sp, baseZhanTxt.transform.localPosition.y, 0);

                // Each clone becomes a deputy slot with the same unequip click as the others.
                CaptainCarryItem staffItem = new CaptainCarryItem(bgR, iconR, txtR, zhanR, faceGroup, UnEquipCaptain,false);

                staffList.Add(staffItem);
            }
            //获取配置表数据
            List<CaptainCombo> paramCaptainCombos = CaptainData.comboList;
            // captainAddList holds deputies that share the main captain's combo, and staffAddList
            // holds the remaining deputies. staffList0 becomes the display order, and clist holds
            // the members of the deputy combo.
            List<CaptainInfo> captainAddList = new List<CaptainInfo>();
            List<CaptainInfo> staffAddList = new List<CaptainInfo>();
            List<CaptainInfo> staffList0 = new List<CaptainInfo>(); 
            List<CaptainInfo> clist = new List<CaptainInfo>();
            List<CaptainInfo> clist2 = new List<CaptainInfo>();
            List<int> captains = new List<int>();  
            // Returns -1 when there is no main captain; the result is only used inside the
            // non-null branch below.
            int captainGuid = GetParamID(captainInfo);//获取船长Guid
            // 船长下符合组合的数据       
            if (captainInfo != null)
            {
                foreach (CaptainCombo paramCaptainCombo in paramCaptainCombos)
                {
                    // Collects the member ids of every combo scanned so far. After the loop this
                    // list shows whether the main captain appeared in any combo checked before the
                    // break.
                    captains.AddRange(paramCaptainCombo.captain);
                    if (paramCaptainCombo.captain.Contains(captainGuid))
                    {
                        if (staffInfoList != null)
                        {
                            // Both lists are reset for each combo that contains the main captain,
                            // so only the split from the last combo examined survives.
                            captainAddList.Clear();
                            staffAddList.Clear();
                            foreach (CaptainInfo staffInfo in staffInfoList)
                            {
                                if (paramCaptainCombo.captain.Contains(staffInfo.id))
                                {
                                    captainAddList.Add(staffInfo);
                                }
                                else
                                {
                                    staffAddList.Add(staffInfo);
                                }
                            }
                            // Called for every matching combo, even one with no partner aboard;
                            // ComboBgShow hides the main combo panels in that case.
                            ComboBgShow(paramCaptainCombo, captainAddList, captainInfo);
                            // The first combo in table order with a partner aboard wins, as in ShipInfo.
                            if (captainAddList.Count > 0) break;
                        }
                    }
                }
                // When no scanned combo contains the main captain, the split above never ran, so
                // every deputy counts as unpaired.
                if (!captains.Contains(captainGuid))
                {
                    foreach (CaptainInfo staffInfo in staffInfoList)
                    {
                        staffAddList.Add(staffInfo);
                    }
                }
            }
            else
            {
                comboBg0.gameObject.SetActive(false);
                comboBg1.gameObject.SetActive(false);
                foreach (CaptainInfo staffInfo in staffInfoList)
                {
                    staffAddList.Add(staffInfo);
                }
            }
            // Display order is combo partners first, then the other deputies in ship order.
            // Partners therefore sit in the slots right beside the main captain, under the combo
            // panel.
            staffList0 = captainAddList.Clone();
            if (staffAddList != null)
            {
                foreach (CaptainInfo staffInfo in staffAddList)
                {
                    staffList0.Add(staffInfo);
                }
            }
            //1船长2组合显示2
            foreach (CaptainCombo paramCaptainCombo in paramCaptainCombos)
            {
                // A staff combo already shown (two or more members) is kept.
                if (clist.Count >= 2) break;
                // Second pass for a combo among the unpaired deputies. A combo is picked only if
                // it contains the first unpaired deputy, and all unpaired deputies are then split
                // into members and non-members.
                foreach (int paramCaptainId in paramCaptainCombo.captain)
                {
                    if (staffAddList.Count != 0)
                    {
                        int firstStaffId = staffAddList[0].id;
                        if (firstStaffId == paramCaptainId)
                        {
                            clist.Clear();
                            clist2.Clear();
                            foreach (CaptainInfo staffInfo in staffAddList)
                            {
                                if (paramCaptainCombo.captain.Contains(staffInfo.id))
                                {
                                    clist.Add(staffInfo);
                                }
                                else
                                {
                                    clist2.Add(staffInfo);
                                }
                            }
                            // captainAddList is passed so the panel can be shifted right past the
                            // main captain and his partners.
                            ComboBg2Show(paramCaptainCombo, clist, captainAddList);
                        }
                    }
                }
            }
            // Slots below the ship's own staff_num show a deputy or an empty state. Higher slots
            // are locked and show the grade of the ship type that opens them.
            for (int i = 0; i < staffList.Count; i++)
            {
                var item = staffList[i];
                if (i < ShipParam.staff_num)
                {
                    if (staffList0.Count > i)
                    {
                        item.Show(staffList0[i]);
                    }
                    else
                    {
                        item.ShowNull();
                    }
                }
                else
                {
                    int grade = GetShipGrade(i);
                    item.ShowLock(grade);
                }
            }
        }
        /// <summary>
        /// Returns the grade of the first ship row whose staff_num equals slot index + 1, so slot 1
        /// maps to staff_num 2. It returns 0 when no row has that count.
        /// </summary>
        private int GetShipGrade(int i)
        {
            List<protobufdata.Param.Ship> ShipParam = ShipData.shipList;
            foreach (var p in ShipParam)
            {
                if (p.staff_num == i + 1)
                {
                    return p.grade;
                }
            }
            return 0;
        }
        /// <summary>
        /// Fills one combo panel. Bonus tiers whose n does not exceed the combo size are reachable.
        /// A reachable tier counts as met when n is at most the matching count: type 1 uses
        /// captainCount, type 2 uses legendCount and type 3 uses regendCount. Only met tiers scale
        /// the shown effect and percentage.
        /// </summary>
        private void ComboShow(Transform bg, CaptainCombo combo, int captainCount, byte legendCount, byte regendCount)
        {
            Text comboName = bg.Find("comboName").GetComponent<Text>();
            Text effectTxt = bg.Find("effectTxt").GetComponent<Text>();
            Text numberTxt = bg.Find("numberTxt").GetComponent<Text>();
            Button button = bg.Find("button").GetComponent<Button>();
            List<CaptainComboAdd> addList = CaptainData.comboAddList;
            List<CaptainComboAdd> judAddList = new List<CaptainComboAdd>();
            List<CaptainComboAdd> judAddList2 = new List<CaptainComboAdd>();
            List<CaptainComboAdd> judAddList3 = new List<CaptainComboAdd>();
            // For example, a combo of 3 captains makes every tier with n ≤ 3 reachable, even if
            // fewer members are aboard.
            foreach (CaptainComboAdd add in addList)
            {
                if (combo.captain.Count >= add.n)
                {
                    judAddList.Add(add);
                }
            }

            // Tiers whose type is not 1, 2 or 3 stay in judAddList only. They count toward maxNum
            // but are never met.
            foreach (CaptainComboAdd add in judAddList)
            {
                if (add.type == 1)
                {
                    if (add.n <= captainCount)
                    {
                        judAddList2.Add(add);
                    }
                    else
                    {
                        judAddList3.Add(add);
                    }
                }
                else if (add.type == 2)
                {
                    if (add.n <= legendCount)
                    {
                        judAddList2.Add(add);
                    }
                    else
                    {
                        judAddList3.Add(add);
                    }
                }
                else if (add.type == 3)
                {
                    if (add.n <= regendCount)
                    {
                        judAddList2.Add(add);
                    }
                    else
                    {
                        judAddList3.Add(add);
                    }
                }
            }
            string name = GetCaptainComboName(combo);
            comboName.text = combo.name;
            effectTxt.text = GetComboEffect(combo, judAddList2);
            numberTxt.text = GetNumber(judAddList2);
            // Percentage over all reachable tiers, shown as the maximum in the detail popup.
            string maxNum = GetNumber(judAddList);
            // ComboShow runs on every refresh against the same button, so old listeners are
            // removed first; otherwise one click would open several popups.
            button.onClick.RemoveAllListeners();
            // The lambda reads the Text components at click time, so it shows the latest text
            // rather than the text from when it was registered.
            button.onClick.AddListener(() =>
            {
                ShowCaptainCarry2(comboName.text, effectTxt.text, numberTxt.text, judAddList, judAddList2, name,maxNum);
            });
        }

        private void ShowCaptainCarry2(string comboName, string effectTxt, string numberTxt, List<CaptainComboAdd> judAddList, List<CaptainComboAdd> judAddList2,string str,string maxNum)
        {
            CaptainCarry2.Show(comboName, effectTxt, numberTxt, judAddList, judAddList2, str, maxNum);
        }

        /// <summary>
        /// Builds one line per non-zero stat of the combo, each scaled by 1 plus the summed add of
        /// the met tiers and rounded up. For example, attack_add 10 with tiers adding 0.1 and 0.05
        /// gives 10 × 1.15 = 11.5, shown as 12. It returns an empty string when every stat is 0.
        /// </summary>
        public static string GetComboEffect(CaptainCombo combo, List<CaptainComboAdd> list)
        {
            if (combo == null)
            {
                return C.c("无");
            }
            float comboAdd = 1;
            foreach (CaptainComboAdd l in list)
            {
                comboAdd += l.add;
            }
            string effects = string.Empty;
            if (combo.life_add != 0)
            {
                effects = effects + C.c("耐久+") + Math.Ceiling(combo.life_add * comboAdd) + "\r\n";
            }
            if (combo.attack_add != 0)
            {
                effects = effects + C.c("攻击+") + Math.Ceiling(combo.attack_add * comboAdd) + "\r\n";
            }
            if (combo.defense_add != 0)
            {
                effects = effects + C.c("防御+") + Math.Ceiling(combo.defense_add * comboAdd) + "\r\n";
            }
            if (combo.a_spd_add != 0)
            {
                effects = effects + C.c("射速+") + Math.Ceiling(combo.a_spd_add * comboAdd) + "\r\n";
            }
            if (combo.volume_add != 0)
            {
                effects = effects + C.c("载重+") + Math.Ceiling(combo.volume_add * comboAdd) + "\r\n";
            }
            if (combo.speed_add != 0)
            {
                effects = effects + C.c("航速+") + Math.Ceiling(combo.speed_add * comboAdd) + "\r\n";
            }
            if (combo.hit_add != 0)
            {
                effects = effects + C.c("暴击+") + Math.Ceiling(combo.hit_add * comboAdd) + "\r\n";
            }
            if (combo.dodge_add != 0)
            {
                effects = effects + C.c("闪避+") + Math.Ceiling(combo.dodge_add * comboAdd) + "\r\n";
            }
            return effects;
        }

        /// <summary>
        /// Shows the staff_text of the player's current title; if no title row matches titleId, it
        /// shows a fixed default line.
        /// </summary>
        private void ShowTitleAdd()
        {
            List<Title> title = YuanyangData.title;
            foreach (var t in title)
            {
                if (t.id == Proxies.player.vo.titleId)
                {
               
                       Powertext.text = t.staff_text;
                    return;
                }
            }
            Powertext.text = C.c("副船长发挥 20 % 战力");

        }

        /// <summary>
        /// Lists the combo's member names one per line. Members aboard use their own name, and
        /// absent ones are greyed with a rich-text color tag. An absent id of 0 shows the master
        /// name, and any other absent id shows its table name.
        /// </summary>
        public string GetCaptainComboName(CaptainCombo combo)
        {
            List<CaptainInfo> captainlist = new List<CaptainInfo>();
            List<int> captainUpedList = new List<int>();
            string powder = string.Empty;
            CaptainInfo master = Proxies.captain.GetCaptain(this.ship.captain);
            if (master != null)
            {
                captainlist.Add(master);
            }
            foreach (var s in this.ship.staff)
            {
                CaptainInfo staffCaptain = Proxies.captain.GetCaptain(s);
                captainlist.Add(staffCaptain);
            }
            // captainUpedList collects the ids of all captains aboard, so the check after the
            // inner loop means the member is not aboard. A member id that appears twice in the
            // list of captains aboard is named twice.
            foreach (int i in combo.captain)
            {
                foreach (CaptainInfo captain in captainlist)
                {
                    captainUpedList.Add(captain.id);
                    if (i == captain.id)
                    {
                        powder = powder + captain.GetName(true) + "\r\n";
                    }
                }
                if (!captainUpedList.Contains(i))
                {
                    if (i != 0)
                    {
                        Commando report = CaptainData.GetCommando(i);
                        powder = powder + "<color=#808A87>" + report.name + "</color>" + "\r\n";
                    }
                    else
                    {
                        string master1 = Proxies.captain.GetMaster(false);
                        powder = powder + "<color=#808A87>" + master1 + "</color>" + "\r\n";
                    }

                }
            }
            return powder;
        }

        /// <summary>
        /// Sums the add values as a percentage with a leading plus. For example, 0.25 and 0.25 give
        /// "+50%", and an empty list gives "+0%".
        /// </summary>
        public string GetNumber(List<CaptainComboAdd> list)
        {

            float a = 0;
            foreach (CaptainComboAdd l in list)
            {
                a += l.add;
            }
            return "+" + (a * 100) + "%";
        }

        /// <summary>
        /// Shows the main-captain combo panel. list holds the partners aboard; the main captain is
        /// added only to the counts, so captainCount is the partner count plus 1. comboBg0 is used
        /// for one partner and comboBg1 for two. With three or more partners neither panel is
        /// changed, so both stay hidden from the start of CaptainShow.
        /// </summary>
        private void ComboBgShow(CaptainCombo combo, List<CaptainInfo> list, CaptainInfo captainInfo)
        {
            List<CaptainInfo> list1 = list.Clone();
            if (ship.captain != 0)
            {
                list1.Add(captainInfo);
            }
            // Rarity counts. A captain with id 0 counts for both types only when quality is above
            // 5. Capacity 3 counts as legend only, and capacity 4 counts for both.
            byte legendCount = 0, regendCount = 0;
            foreach (var c in list1)
            {
                if (c.id == 0)
                {
                    if (c.quality > 5)
                    {
                        legendCount++;
                        regendCount++;
                    }
                }
                else if (c.capacity == 3)
                {
                    legendCount++;
                }
                else if (c.capacity == 4)
                {
                    legendCount++;
                    regendCount++;
                }
            }
            if (list.Count == 0 || ship.captain == 0)
            {
                comboBg0.gameObject.SetActive(false);
                comboBg1.gameObject.SetActive(false);
            }
            else if (list.Count == 1 && ship.captain != 0)
            {
                comboBg0.gameObject.SetActive(true);
                comboBg1.gameObject.SetActive(false);
                ComboShow(comboBg0, combo, list1.Count, legendCount, regendCount);
            }
            else if (list.Count == 2 && ship.captain != 0)
            {
                comboBg0.gameObject.SetActive(false);
                comboBg1.gameObject.SetActive(true);
                ComboShow(comboBg1, combo, list1.Count, legendCount, regendCount);
            }
        }

        /// <summary>
        /// Shows the deputy combo panel when two or three members are aboard. s shifts it past the
        /// main captain and his partners: with one partner s = 1*200 + 200 = 400, measured from the
        /// x of the matching main combo panel. Fewer than two members hides both panels; more than
        /// three leaves them unchanged.
        /// </summary>
        private void ComboBg2Show(CaptainCombo combo, List<CaptainInfo> list, List<CaptainInfo> list2)
        {
            int s = list2.Count * spNum + spNum;
            byte legendCount = 0, regendCount = 0;
            foreach (var c in list)
            {
                if (c.id == 0)
                {
                    if (c.quality > 5)
                    {
                        legendCount++;
                        regendCount++;
                    }
                }
                else if (c.capacity == 3)
                {
                    legendCount++;
                }
                else if (c.capacity == 4)
                {
                    legendCount++;
                    regendCount++;
                }
            }
            if (list.Count < 2)
            {
                combo2Bg0.gameObject.SetActive(false);
                combo2Bg1.gameObject.SetActive(false);
            }
            else if (list.Count == 2)
            {
                combo2Bg0.gameObject.SetActive(true);
                combo2Bg1.gameObject.SetActive(false);
                combo2Bg0.transform.localPosition = new Vector3(comboBg0.localPosition.x + s, comboBg0.localPosition.y, 0);
                ComboShow(combo2Bg0, combo, list.Count, legendCount, regendCount);
            }
            else if (list.Count == 3)
            {
                combo2Bg0.gameObject.SetActive(false);
                combo2Bg1.gameObject.SetActive(true);
                combo2Bg1.transform.localPosition = new Vector3(comboBg1.localPosition.x + s, comboBg1.localPosition.y, 0);
                ComboShow(combo2Bg1, combo, list.Count, legendCount, regendCount);
            }
        }

        /// <summary>
        /// Activates only the given panel among the four combo panels and deactivates the other
        /// three.
        /// </summary>
        private void SetActive(Transform bg)
        {
            foreach (Transform b in new List<Transform> { comboBg0, comboBg1, combo2Bg0, combo2Bg1 })
            {
                if (bg == b)
                {
                    b.gameObject.SetActive(true);
                }
                else
                {
                    b.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Click handler of the captain list. The item is stored in captainItem for the confirm
        /// callback. An unowned captain only raises a notice. A captain on any ship opens a confirm
        /// dialog to unequip it, and no equip follows. Otherwise the captain is equipped unless the
        /// main slot is filled and the staff count has reached staff_num.
        /// </summary>
        private void EquipCaptain(CaptainItem item, bool isMust = false)
        {
            captainItem = item;
            if (item.captain == null)
            {
                Alert.ShowNotice(C.c("你还未获得该船长！"));
                return;
            }
            if (item.captain.shipid != 0)
            {
                var ship = Proxies.ship.GetShip(item.captain.shipid);
                string name = DisStyle.GetQualityName(ship.data.name, ship.data.quality);
                string msg = string.Empty;
                // The dialog names the role by comparing the other ship's main captain with this
                // captain's captainid.
                if (ship.captain == item.captain.captainid)
                {
                    msg = C.c("主船长");
                }
                else
                {
                    msg = C.c("副船长");
                }
                Alert.Show(String.Format(C.c("该船长已搭载在{0}上，职位为{1}，要卸下该船长吗？"), name, msg), ClickOk, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                return;
            }
            var shipParam = ShipData.GetShipById(this.ship.id);
            // The slots are full only when the main slot is filled and every deputy slot is
            // filled; otherwise the server request goes out.
            if (this.ship.captain != 0 && this.ship.staff.Count == shipParam.staff_num)
            {
                Alert.ShowNotice(Errors.ReadError(186));
            }
            else
            {
                Proxies.ship.Equip(this.ship.shipid, EquipDone, 0, item.captain.captainid);
                CaptainInfo capinfo = Proxies.captain.GetCaptain(item.captain.captainid);
                // The dialog trigger takes the table id of the captain, while the equip call takes
                // its captainid.
                Proxies.dialog.TouchEvent(DialogType.CAPTAIN_EQUIP_CONF, capinfo.id);
            }

        }
        /// <summary>
        /// Set by EquipCaptain before the confirm dialog opens; ClickOk reads it to unequip from
        /// the ship that holds the captain.
        /// </summary>
        CaptainItem captainItem;
        private void ClickOk()
        {
            Proxies.ship.Unequip(captainItem.captain.shipid, EquipDone, 0, captainItem.captain.captainid);
        }
        /// <summary>
        /// Slot click handler. It unequips from this ship, or shows a notice when the slot holds no
        /// captain, as empty and locked slots do.
        /// </summary>
        private void UnEquipCaptain(CaptainInfo item)
        {
            if (item != null)
            {
                Proxies.ship.Unequip(this.ship.shipid, EquipDone, 0, item.captainid);
            }
            else
            {
                Alert.ShowNotice(C.c("该位置没有船长！"));
            }
        }

        /// <summary>
        /// Common completion callback of equip, unequip and auto-equip: it schedules a redraw and
        /// resets the list scrollbar value to 1.
        /// </summary>
        private void EquipDone()
        {
            RefreshMain();
            bar.value = 1;
        }
        private int GetParamID(CaptainInfo captain)
        {
            if (captain == null)
            {
                return -1;
            }
            return captain.id;
        }

    }
}
/// <summary>
/// One captain slot made of separate background, icon, label and power widgets. The background
/// holds the name text and the lock image. Clicks on the icon pass the current captain, or null, to
/// the owner's callback.
/// </summary>
public class CaptainCarryItem:UIItem
{
    public CaptainInfo captain;
    private Action<CaptainInfo> clickFunc;
    public ShipDetail currShip;
    private Icon icon;
    private Text nameTxt;
    private Text zhanTxt;
    private Text txt;
    private Transform faceGroup;
    private Transform imageLock;
    private bool isMainCaptain;
    /// <summary>
    /// The icon is built at 120 by 120 inside faceGroup; the lock image and the name text are
    /// looked up under the background transform.
    /// </summary>
    public CaptainCarryItem(Transform bgT, Transform iconT, Transform txtT, Transform zhanTxtT, Transform faceGroup, Action<CaptainInfo> clickAction, bool isMainCaptain):base(bgT)
    {
        this.faceGroup = faceGroup;
        this.isMainCaptain = isMainCaptain;
        icon = new Icon(iconT, 120, 120, null, faceGroup, null);
        this.clickFunc = clickAction;
        this.nameTxt = txtT.GetComponent<Text>();
        this.zhanTxt = zhanTxtT.GetComponent<Text>();
        this.txt = bgT.Find("txt0").GetComponent<Text>();
        this.imageLock = bgT.Find("imageLock");
        icon.OnClick = OnClick;
    }
    private void OnClick(Icon icon)
    {
        clickFunc(captain);
    }
    /// <summary>
    /// Toggles the slot together with its icon, label and power text, which live under other
    /// parents.
    /// </summary>
    public override void SetActive(bool bl)
    {
        this.gameObject.SetActive(bl);
        icon.SetActive(bl); 
        nameTxt.gameObject.SetActive(bl);
        zhanTxt.gameObject.SetActive(bl);
    }
    /// <summary>
    /// Fills the slot with a captain: role label, power, name and icon, and hides the lock. captain
    /// must not be null.
    /// </summary>
    public void Show(CaptainInfo captain)
    {
        this.captain = captain;
        if (isMainCaptain)
        {
            nameTxt.text = C.c("主船长");
        }
        else
        {
            nameTxt.text = C.c("副船长");
        }
        zhanTxt.text = String.Format("战力:{0}",captain.power);
        txt.text = captain.GetName(true);
        icon.ShowData(captain);
        icon.SetActive(true);
        nameTxt.gameObject.SetActive(true);
        zhanTxt.gameObject.SetActive(true);
        imageLock.gameObject.SetActive(false);
    }
    /// <summary>
    /// Clears the captain so clicks report an empty slot. The icon stays visible in its empty
    /// state, and the power text is hidden.
    /// </summary>
    public void ShowNull()
    {
        this.captain = null;
        if (isMainCaptain)
        {
            nameTxt.text = C.c("主船长");
        }
        else
        {
            nameTxt.text = C.c("副船长");
        }
        icon.ShowNone();
        txt.text = C.c("可搭载船长");
        icon.gameObject.SetActive(true);
        zhanTxt.gameObject.SetActive(false);
        imageLock.gameObject.SetActive(false);
    }

    /// <summary>
    /// Locked deputy slot: the icon and power are hidden, the lock image is shown, and the text
    /// names the grade that opens the slot.
    /// </summary>
    public void ShowLock(int grade)
    {
        this.captain = null;
        nameTxt.text = C.c("副船长");
        txt.text = String.Format(C.c("第{0}阶船开放"), +grade);
        icon.ShowNone();
        icon.gameObject.SetActive(false);
        zhanTxt.gameObject.SetActive(false);
        imageLock.gameObject.SetActive(true);
    }
    /// <summary>
    /// Hides the slot and clears the icon.
    /// </summary>
    public void Close()
    {
        this.SetActive(false);
        icon.ShowNone();
    }
}
