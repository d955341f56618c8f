/*
 * Shows another player's ship with a status tab and an equipment tab. Show sends a ShipBrief
 * request; ResultWatch creates the panel on layer Lv2 and stores the reply. OnLive selects a tab,
 * and SelectedTab fills only the chosen view, ShipInfoBody or ShipInfoEquip. ShipInfoBody.Show
 * fills the portrait, the captain and staff icons, the slot locks, one icon per equipment type and
 * the base stat text. It also computes captain combo bonuses: repeated GetList passes group the
 * main captain and staff into combos, GetAddNumber picks the percentage boosts that apply,
 * GetComboEffect adds the scaled bonus to shared totals, and GetEffectTxt renders them.
 */
using framework.gui;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using CaptainCombo = protobufdata.Param.CaptainCombo;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace roleinfo
{
    /// <summary>
    /// 船只详情，船长详情，船长公用一个界面
    /// </summary>
    public class ShipInfo : Panel
    {
        /** 查看玩家船只 */
        public static void Show(string roleid, int id)
        {
            // The panel is created only when the reply reaches ResultWatch.
            managers.Proxies.role.ShipBrief(roleid, id, ResultWatch);
        }


        private ShipBrief shipData;

        private ShipInfoEquip equip;

        private ShipInfoBody info;

        private uihandler.TabGroup tab;

        /** 查看玩家船只 */
        static Action<ShipBrief> no;
        /** 查看玩家船只 */
        private static void ResultWatch(ShipBrief data)
        {
            ShipInfo panel = InitPanel<ShipInfo>("shipInfo", framework.gui.MonoWapper.LayerDistance.Lv2);

            // SelectedTab reads shipDetail from this stored brief for both tabs.
            panel.shipData = data;

        }

        /** 初始化面板 */
        protected override void InitFace()
        {
            info = new ShipInfoBody(Find("info"));
            equip = new ShipInfoEquip(Find("equip"));

            // Tab 0 is the status view (ShipInfoBody) and tab 1 the equipment view
            // (ShipInfoEquip).
            tab = new uihandler.TabGroup(Find("tabLv2"), SelectedTab, Find("tabTxtG"));
            string[] strs = new string[] { C.c("状态"), C.c("装备") };
            tab.SetData(strs);

            SetTitle(C.c("舰船信息"));
        }

        /** 显示信息 */
        protected override void OnLive()
        {
            // selectIdx -1 means nothing has been chosen yet, so the first tab is taken; otherwise
            // the current tab is selected again, so a reopened panel stays where it was.
            if (tab.selectIdx == -1)
            {
                tab.Select(0);
            }
            else
            {
                tab.Select(tab.selectIdx);
            }
            SetVisible(true);
        }

        private void SelectedTab(int idx)
        {
            // Only the chosen view is filled, then both are toggled, so for 0 or 1 exactly one
            // shows. An idx other than 0 fills the equipment view, but only 1 makes it visible.
            if(idx==0)
            {
                info.Show(shipData.shipDetail);
           }
            else
            {
                //显示船只装备
                equip.Show(shipData.shipDetail);
            }

            info.SetActive(idx == 0);
            equip.SetActive(idx == 1);
        }
    }


    /** 船只状态 */
    class ShipInfoBody : uihandler.UIItem
    {
        //***************** 组件

        private uihandler.Icon icon;
        private uihandler.Icon assCap1;//副船长一
        private uihandler.Icon assCap2;//副船长二
        private uihandler.Icon assCap3;//副船长三
        private uihandler.Icon assCap4;//副船长四

        /// <summary>
        /// Lock markers over the assistant slots; ShowLock toggles only lock0 and lock1.
        /// </summary>
        private Transform lock0;//第一个位置的锁
        private Transform lock1;//第二个位置的锁
        private Transform lock2;//第三个位置的锁
        private Transform lock4 ;//第四个位置的锁

        private messages.down.ShipDetail currShip;

        private Text nameTxt;
        private Text lvTxt;
        private Text introTxt;
        private Text captainTxt;

        private Text effectTxt;

        private factory.ui.ShipFace face;

        //每个装备位置的图片
        private List< ship.ui.FleetInfoIcon> equipIcons;

        private RectTransform contentRect;

        /// <summary>
        /// Builds the 175-pixel captain icon, four 80-pixel assistant icons, the scrolling combo
        /// text, and one equipment icon per child of iconGroup, paired by index with the children
        /// of iconTxtGroup and txtGroup.
        /// </summary>
        public ShipInfoBody(Transform transformV) : base(transformV)
        {
            icon = new uihandler.Icon(Find("icon"), 175, 175);

            assCap1 = new uihandler.Icon(Find("icon1"), 80, 80);
            assCap2 = new uihandler.Icon(Find("icon2"), 80, 80);
            assCap3 = new uihandler.Icon(Find("icon3"), 80, 80);
            assCap4 = new uihandler.Icon(Find("icon4"), 80, 80);

            lock0= Find("lock0");
            lock1 = Find("lock1");
            lock2 = Find("lock3");
            lock4 = Find("lock4");

            nameTxt = GetChild<Text>("nameTxt");
            introTxt = GetChild<Text>("introTxt");
            lvTxt = GetChild<Text>("lvTxt");
            captainTxt = GetChild<Text>("captainTxt");

            // The same content object carries both the Text and the RectTransform whose height
            // GetComboList0 resizes to fit the text.
            Transform content = Find("effectContent/view/content");
            contentRect = content.GetComponent<RectTransform>();

            effectTxt = content.GetComponent<Text>();
            GetChild<Text>("t0").text = C.c("船长");

            face = new factory.ui.ShipFace(GetChild<Image>("face"));
            Transform iconG = Find("iconGroup");
            Transform iconTxtG = Find("iconTxtGroup");
            Transform txtG = Find("txtGroup");

            // Show addresses equipIcons 0 to 5, so iconGroup needs at least six children.
            equipIcons = new List<ship.ui.FleetInfoIcon>( iconG.childCount);
            Transform faceGroup = Find("faceGroup");
            for (int i = 0; i < iconG.childCount; i++)
            {
                ship.ui.FleetInfoIcon icon = new ship.ui.FleetInfoIcon(iconG.GetChild(i), 100, 100, txtV: iconTxtG.GetChild(i), txtV2: txtG.GetChild(i),faceGroup: faceGroup);
                equipIcons.Add(icon);
            }

        }

        // 当前舰船的装备加成
        private int life = 0;
        private int attack = 0;
        private int defense = 0;
        private int aspd = 0;
        private int volume = 0;
        private int speed = 0;
        private int hit = 0;
        private int dodge = 0;
        /// <summary>
        /// GetComboEffect only ever adds to the combo totals, so Show clears them before
        /// recomputing; without this, a previous ship's bonus would be summed in.
        /// </summary>
        private void Reset()
        {
            life = 0;
            attack = 0;
            defense = 0;
            aspd = 0;
            volume = 0;
            speed = 0;
            hit = 0;
            dodge = 0;
        }
        
        public void Show(messages.down.ShipDetail ship)
        {
            // currShip must be set first, because ShowLock and GetComboList0 read it rather than
            // the parameter.
            this.currShip = ship;
            face.Show(ship.id);
            ShowLock();

            Reset();

            GetComboList0();

            // The main captain is shown only when ship.captain is nonzero and its detail has a
            // nonzero shipid; otherwise the icon and name are cleared.
            if (ship.captain != 0)
            {
                messages.down.CaptainInfo captain = ship.captainDetail;
                if (captain.shipid != 0)
                {
                    icon.ShowData(captain);
                    captainTxt.text = uihandler.DisStyle.GetQualityName(captain.GetName(), captain.quality);
                }
                else
                {
                    icon.ShowNone();
                    captainTxt.text = string.Empty;
                }
            }
            else
            {
                icon.ShowNone();
                captainTxt.text = String.Empty;
            }

            // Staff slots are chosen by staff.Count while staffDetail is indexed, so staffDetail
            // must hold at least that many entries.
            if (ship.staff.Count == 0)
            {
                assCap1.ShowNone();
                assCap2.ShowNone();
                assCap3.ShowNone();
            }
            else if (ship.staff.Count == 1)
            {
                messages.down.CaptainInfo captain = ship.staffDetail[0];
                if (captain.shipid != 0)
                {
                    assCap1.ShowData(captain);

                   
                }
                assCap2.ShowNone();
                assCap3.ShowNone();
            }
            else if (ship.staff.Count == 2)
            {
                messages.down.CaptainInfo captain1 = ship.staffDetail[0];
                messages.down.CaptainInfo captain2 = ship.staffDetail[1];
                // With two staff, those with a nonzero shipid are packed to the front. If only the
                // second has one, it goes to the first slot and the second slot is emptied.
                if (captain1.shipid != 0 && captain2.shipid != 0)
                {
                    assCap1.ShowData(captain1);
                    assCap2.ShowData(captain2);

                }
                else if (captain1.shipid == 0 && captain2.shipid != 0)
                {
                    assCap1.ShowData(captain2);
                    assCap2.ShowNone();
                }
                else if (captain1.shipid != 0 && captain2.shipid == 0)
                {
                    assCap1.ShowData(captain1);
                    assCap2.ShowNone();
                }
                else if (captain1.shipid == 0 && captain2.shipid == 0)
                {
                    assCap1.ShowNone();
                    assCap2.ShowNone();
                }

                assCap3.ShowNone();

            }
            else if (currShip.staff.Count > 2)
            {
                // With three or more staff, the first three are shown without the shipid check,
                // and later ones are not shown.
                messages.down.CaptainInfo captain1 = ship.staffDetail[0];
                messages.down.CaptainInfo captain2 = ship.staffDetail[1];

                messages.down.CaptainInfo captain3 = ship.staffDetail[2];

                assCap1.ShowData(captain1);

                assCap2.ShowData(captain2);

                assCap3.ShowData(captain3);
            }



            //显示装备
            int lifeAdd = 0;
            int attackAdd = 0;
            int defenseAdd = 0;
            int aspdAdd = 0;
            nameTxt.text = uihandler.DisStyle.GetQualityName(ship.data.name, ship.data.quality);
            lvTxt.text = string.Format(C.c("等级:{0}"), ship.level);
            // Only the first equip_num entry supplies the per-type slot maxima.
            Ship.EquipNum equipNum = ship.data.equip_num[0];
            // Each call pairs an icon with the equipped stock ids, the slot maximum and a type
            // code matched against item.data.type in GetItemByType.
            ShowIcon(equipIcons[0], ship.equipDetail.xiang, equipNum.xiang, 1,ship.itemlist);
            ShowIcon(equipIcons[1], ship.equipDetail.pao, equipNum.pao, 2, ship.itemlist);
            ShowIcon(equipIcons[2], ship.equipDetail.jia, equipNum.jia, 5, ship.itemlist);
            ShowIcon(equipIcons[3], ship.equipDetail.dan, equipNum.dan, 8, ship.itemlist);
            ShowIcon(equipIcons[4], ship.equipDetail.cang, equipNum.cang, 9, ship.itemlist);
            ShowIcon(equipIcons[5], ship.equipDetail.fan, equipNum.fan, 10, ship.itemlist);

            string intro = string.Empty;
            intro += string.Format(C.c("耐久:{0}"), ship.lifemax + lifeAdd);
            intro += "\n";
            // Attack is shown as a range from attack[0] to attack[1].
            intro += string.Format(C.c("攻击:{0}"), string.Format("{0}-{1}", ship.attack[0] + attackAdd, ship.attack[1] + attackAdd));
            intro += "\n";
            intro += string.Format(C.c("防御:{0}"), ship.defense + defenseAdd);
            intro += "\n";
            intro += string.Format(C.c("射速:{0}"), ship.aSpd + aspdAdd);
            intro += "\n";
            intro += string.Format(C.c("载重:{0}"), ship.volume );
            intro += "\n";
            intro += string.Format(C.c("航速:{0}"), ship.speed );

            introTxt.text = intro;
        }

        /// <summary>
        /// 显示装备
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="equipList"></param>
        /// <param name="max"></param>
        /// <param name="itemType"></param>
        /// <param name="itemList"></param>
        private void ShowIcon(ship.ui.FleetInfoIcon icon, List<int> equipList, int max, int itemType, List<messages.down.UpdateItem> itemList)
        {
            // Among the equipped stock ids, the matching item with the highest GetEquipNum is
            // shown. Only a strictly greater value replaces the current one, so the earliest wins
            // ties: ids 5 and 9 with values 3 and 3 keep the item for 5.
            List<messages.down.UpdateItem> sameItemList = GetItemByType(itemType, itemList);

            //获取登记最高的装备
            if (equipList.Count > 0)
            {
                messages.down.UpdateItem item = null;
                for (int i = 0; i < equipList.Count; i++)
                {
                    int stockid = equipList[i];
                    messages.down.UpdateItem find = sameItemList.FirstOrDefault(t => t.stockId == stockid);
                    // The first iteration takes find as it is; if it was null, the next iteration
                    // assigns again.
                    if (item == null)
                    {
                        item = find;
                    }
                    else
                    {
                        if (uihandler.DisStyle.GetEquipNum(find) > uihandler.DisStyle.GetEquipNum(item))
                        {
                            item = find;
                        }
                    }
                }

                icon.ShowData(item);
            }
            else
            {
                icon.ShowNone();
            }

            // The label shows used slots over the maximum, e.g. 2 of 3 gives "2/3", and is set
            // even when nothing is equipped ("0/3").
            icon.ShowNumIntro(equipList.Count + "/" + max);
        }

        /// <summary>
        /// 修改锁的状态
        /// </summary>
        private void ShowLock()
        {
            //关键是找到当前船只的锁，还有三个船长的锁
            List<protobufdata.Param.Ship> shipList = managers.data.ShipData.shipList;
            // The static ship entry with the same id as currShip.data.id decides the locks:
            // staff_num 0 locks both, 1 locks only the second, and above 1 unlocks both. If no
            // entry matches, the locks keep their previous state.
            foreach (protobufdata.Param.Ship ship in shipList)
            {
                if (currShip.data.id == ship.id)
                {
                    if (ship.staff_num == 0)
                    {

                        lock0.gameObject.SetActive(true);
                        lock1.gameObject.SetActive(true);

                    }
                    else if (ship.staff_num == 1)
                    {
                        lock0.gameObject.SetActive(false);
                        lock1.gameObject.SetActive(true);

                    }
                    else if (ship.staff_num > 1)
                    {
                        lock0.gameObject.SetActive(false);
                        lock1.gameObject.SetActive(false);

                    }

                }
            }

        }


        /// <summary>
        /// 把装备按照类型归类
        /// </summary>
        /// <param name="type"></param>
        /// <param name="itemList"></param>
        /// <returns></returns>
        private List<messages.down.UpdateItem> GetItemByType(int type, List<messages.down.UpdateItem> itemList)
        {
            // Returns a new list, so the caller's itemlist is not changed.
            return itemList.Where(item => item.data.type == type).ToList();
        }

        /// <summary>
        /// One grouping pass finds the first combo with at least two of these captains, adds its
        /// scaled bonus to the totals, and returns the remaining captains. Null means no combo
        /// matched, which ends the loop in GetComboList0. The combo found is written to this
        /// method's own parameter and used only within this pass.
        /// </summary>
        private List<messages.down.CaptainInfo> GetList(List<messages.down.CaptainInfo> list, CaptainCombo combo)
        {
            List<messages.down.CaptainInfo> comboList = GetComboList(list, out combo);
            if (comboList != null)
            {
                List<CaptainComboAdd> comboAddList = GetAddNumber(comboList);
                GetComboEffect(combo, comboAddList);
                List<messages.down.CaptainInfo> finishedList = new List<messages.down.CaptainInfo>();
                foreach (messages.down.CaptainInfo info in list)
                {
                    // Contains uses reference equality. The matched captains are taken from list
                    // itself, so the ones not found among them are the leftover captains for the
                    // next pass.
                    if (!comboList.Contains(info))
                    {
                        finishedList.Add(info);
                    }
                }
                return finishedList;
            }
            return null;
        }

        /// <summary>
        /// 加入所有船长组合的属性
        /// </summary>
        private void GetComboList0()
        {
            effectTxt.text = C.c("无");
            List<messages.down.CaptainInfo> comboList = new List<messages.down.CaptainInfo>();
            List<messages.down.CaptainInfo> captainList = new List<messages.down.CaptainInfo>();
            CaptainCombo combo = null;
            // The main captain, when present, goes first in captainList, followed by every staff
            // captain in order.
            messages.down.CaptainInfo mineCaptain = currShip.captainDetail;
            if (mineCaptain != null)
            {
                captainList.Add(mineCaptain);
            }
            foreach (messages.down.CaptainInfo info in currShip.staffDetail)
            {
                captainList.Add(info);
            }

            comboList = GetList(captainList, combo);
            // The loop ends because each matching pass removes at least two captains, so the list
            // shrinks until no combo matches. Example: captains A, B, C, D, with combo X holding A
            // and B listed before combo Y holding C and D. Pass one applies X and leaves C, D;
            // pass two applies Y and leaves none; pass three returns null.
            while (comboList != null)
            {
                comboList = GetList(comboList, combo);
            }
            effectTxt.text = GetEffectTxt();
            // The content height is set to the text's preferred height so the scroll view fits
            // every line.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, effectTxt.preferredHeight);
        }

        //返回得到组合所消耗的船长列表
        private List<messages.down.CaptainInfo> GetComboList(List<messages.down.CaptainInfo> captainList, out CaptainCombo combo)
        {
            // Combos are tried in table order, and the first that matches two or more captains by
            // id wins; every captain whose id is in that combo is consumed together.
            List<CaptainCombo> comboList = CaptainData.comboList;
            for (int i = 0; i < comboList.Count; i++)
            {
                List<messages.down.CaptainInfo> finishedList = new List<messages.down.CaptainInfo>();
                for (int j = 0; j < captainList.Count; j++)
                {
                    if (comboList[i].captain.Contains(captainList[j].id))
                    {
                        finishedList.Add(captainList[j]);
                    }
                }
                if (finishedList.Count >= 2)
                {
                    combo = comboList[i];
                    return finishedList;
                }
            }
            combo = null;
            return null;
        }

        private List<CaptainComboAdd> GetAddNumber(List<messages.down.CaptainInfo> finishList)
        {
            // Both counts are kept as bytes. An entry with id 0 counts toward both only when its
            // quality is above 5; otherwise capacity 3 adds to sailorQ and capacity 4 to both.
            byte sailorQ = 0;
            byte workerQ = 0;
            foreach (messages.down.CaptainInfo information in finishList)
            {
                if (information.id == 0)
                {
                    if (information.quality > 5)
                    {
                        sailorQ++;
                        workerQ++;
                    }

                }
                else if (information.capacity == 3)
                {
                    sailorQ++;
                }
                else if (information.capacity == 4)
                {
                    sailorQ++;
                    workerQ++;
                }
            }

            List<CaptainComboAdd> comboAdd = CaptainData.comboAddList;
            List<CaptainComboAdd> comboAddList0 = new List<CaptainComboAdd>();
            List<CaptainComboAdd> closeList = new List<CaptainComboAdd>();
            List<CaptainComboAdd> openList = new List<CaptainComboAdd>();
            // Each combo-add entry is kept when its n is at most the value for its type: type 1
            // the number of captains in the combo, type 2 sailorQ, type 3 workerQ. Entries of
            // other types are dropped. Example: with three captains and sailorQ 1, a type 1 entry
            // with n 3 is kept and a type 2 entry with n 2 is not.
            foreach (CaptainComboAdd add in comboAdd)
            {
                if (add.type == 1)
                {
                    if (add.n <= finishList.Count)
                    {
                        openList.Add(add);
                    }
                    else
                    {
                        closeList.Add(add);
                    }
                }
                else if (add.type == 2)
                {
                    if (add.n <= sailorQ)
                    {
                        openList.Add(add);
                    }
                    else
                    {
                        closeList.Add(add);
                    }
                }
                else if (add.type == 3)
                {
                    if (add.n <= workerQ)
                    {
                        openList.Add(add);
                    }
                    else
                    {
                        closeList.Add(add);
                    }
                }
            }

            return openList;
        }

        private void GetComboEffect(CaptainCombo combo, List<CaptainComboAdd> list)
        {
            // The multiplier starts at 1 and each kept entry adds its add value; every stat bonus
            // is the combo's base times that, rounded up. Example: life_add 10 with adds 0.25 and
            // 0.5 gives per 1.75 and 17.5, so life grows by 18.
            float per = 1;
            foreach (CaptainComboAdd add in list)
            {
                per += add.add;
            }
            life += (int)Math.Ceiling(combo.life_add * per);
            attack += (int)Math.Ceiling(combo.attack_add * per);
            defense += (int)Math.Ceiling(combo.defense_add * per);
            aspd += (int)Math.Ceiling(combo.a_spd_add * per);
            volume += (int)Math.Ceiling(combo.volume_add * per);
            speed += (int)Math.Ceiling(combo.speed_add * per);
            hit += (int)Math.Ceiling(combo.hit_add * per);
            dodge += (int)Math.Ceiling(combo.dodge_add * per);
        }

        /** 获取组合效果 */
        public string GetEffectTxt()
        {
            // All totals zero gives the no-effect text, so the string built below always has at
            // least one line.
            if (life == 0 && attack == 0 && defense == 0 && aspd == 0 && volume == 0 && speed == 0 && hit == 0 && dodge == 0)
            {
                return C.c("无");
            }

            string effect = string.Empty;

            if (life != 0)
                effect += C.c("耐久+") + life + "\r\n";
            if (attack != 0)
                effect += C.c("攻击+") + attack + "\r\n";
            if (defense != 0)
                effect += C.c("防御+") + defense + "\r\n";
            if (aspd != 0)
                effect += C.c("射速+") + aspd + "\r\n";
            if (volume != 0)
                effect += C.c("载重+") + volume + "\r\n";
            if (speed != 0)
                effect += C.c("航速+") + speed + "\r\n";
            if (hit != 0)
                effect += C.c("暴击+") + hit + "\r\n";
            if (dodge != 0)
                effect += C.c("闪避+") + dodge + "\r\n";

            // Drops only the final character, the \n of the last \r\n pair; the check above keeps
            // effect non-empty here.
            effect = effect.Substring(0, effect.Length - 1);
            return effect;
        }
    }
}
