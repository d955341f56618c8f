/*
 * Fills one ship's detail panel: its name, its level against its cap, six equipment slots, the
 * main and assistant captains, base stats and the bonuses from captain combos. Show is the entry
 * point. It reloads the ship from Proxies.ship, sets the staff locks and clears the eight bonus
 * fields with Reset. GetComboList0 then matches combos over and over through GetList,
 * GetComboList, GetAddNumber and GetComboEffect, which add into those fields, and GetEffectTxt
 * turns the totals into text. Every button handler reads currShip, so Show must run before any of
 * them. FleetInfoIcon is an Icon with a second text that holds the slot count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using factory.ui;
using framwork.cc;
using framework.gui;
using framework.utils;
using managers;
using messages.down;
using static protobufdata.Param;
using CaptainCombo = protobufdata.Param.CaptainCombo;
using ship.model;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace ship.ui
{
    public class FleetInfo : UIItem
    {
        /// <summary>
        /// Used only by OkUp to send the upgrade request for currShip.
        /// </summary>
        private readonly ShipLvUpModel pm = new ShipLvUpModel();
        private Image imageBg;
        private Icon majorCap;
        private Icon assCap1;
        private Icon assCap2;
        private Icon assCap3;
        private Transform lock0;
        private Transform lock1;
        private Transform lock2;
        private Text nameTxt;
        private Text lvTxt;
        private Text introTxt;
        private Text captainTxt;
        private Text effectTxt;
        /// <summary>
        /// The ship as last fetched by id in Show; RefreshInfo and every button handler read its
        /// ids, so Show must have set it first.
        /// </summary>
        private ShipDetail currShip;
        private ShipFace face;
        private List<FleetInfoIcon> equipIcons;
        private Action selectedEquipTabFunc;
        private Transform btnAdd;
        private RectTransform contentRect;
        /// <summary>
        /// Together with the fields around it, this holds a running total of combo bonuses for the
        /// shown ship: GetComboEffect adds to them, Reset zeroes them and GetEffectTxt prints the
        /// nonzero ones.
        /// </summary>
        private int life;
        private int attack;
        private int defense;
        private int aspd;
        private int volume;
        private int speed;
        private int hit;
        private int dodge;

        public FleetInfo(Transform transformV, FleetModel pm, Action selectedEquipTab, Action<ShipDetail> shipReplaced)
            : base(transformV)
        {
            selectedEquipTabFunc = selectedEquipTab;

            //icons
            majorCap = new Icon(Find("icon0"), 180, 180);
            assCap1 = new Icon(Find("icon1"), 80, 80);
            assCap2 = new Icon(Find("icon2"), 80, 80);
            assCap3 = new Icon(Find("icon3"), 80, 80);
            lock0 = Find("lock0");
            lock1 = Find("lock1");
            lock2 = Find("lock2");

            nameTxt = GetChild<Text>("nameTxt");
            introTxt = GetChild<Text>("introTxt");
            lvTxt = GetChild<Text>("lvTxt");
            captainTxt = GetChild<Text>("captainTxt");

            // The effect text lives inside scroll content, whose height GetComboList0 later sets
            // to the text's preferred height.
            var effectView = Find("effectContent/view/content");
            contentRect = effectView.GetComponent<RectTransform>();
            effectTxt = effectView.GetComponent<Text>();
            GetChild<Text>("t0").text = C.c("船长");

            face = new ShipFace(GetChild<Image>("face"));

            new XButton(Find("btn"), C.c("升级"), ClickAdd, Find("btnTxt"));

            var bg = transform.Find("bg").gameObject.AddComponent<UIInteractiveObject>();
            bg.onClick = OnClickHandler;

            var icon = Find("iconGroup");
            var iconGroupTxt = Find("iconTxtGroup");
            var iconGroupTxt1 = Find("txtGroup");

            // One FleetInfoIcon per child of iconGroup, paired by index with the children of
            // iconTxtGroup and txtGroup, so those groups need at least as many children; Show
            // addresses indexes 0 to 5, so six icons are needed.
            equipIcons = new List<FleetInfoIcon>(icon.childCount);
            var faceGroup = Find("faceGroup");
            for (var i = 0; i < icon.childCount; i++)
            {
                var item = new FleetInfoIcon(icon.GetChild(i), 100, 100, iconGroupTxt.GetChild(i), iconGroupTxt1.GetChild(i), faceGroup);
                item.OnClick = ClickEquip;
                equipIcons.Add(item);
            }
            btnAdd = Find("btnAdd");
            // This plain button opens the priced confirm-and-upgrade flow in ClickUp, while the
            // "btn" XButton opens the level-up menu instead.
            btnAdd.GetComponent<Button>().onClick.AddListener(ClickUp);

            new XButton(Find("btnEquip"), C.c("自动装备"), ClickAutoEquip, Find("btnEquipTxt"));
            new XButton(Find("btnUnequip"), C.c("全部卸下"), ClickUnequip, Find("btnUnequipTxt"));
            new XButton(Find("btnCarry"), C.c("搭载船长"), ClickCarry, Find("btnCarryTxt"));
        }

        private void ClickCarry()
        {
            CaptainCarry.Show(currShip);
        }

        private void ClickAdd()
        {
            Proxies.menu.ShowShipLvUp();
        }

        private void ClickEquip(Icon obj)
        {
            selectedEquipTabFunc();
        }

        private void ClickUnequip()
        {
            Proxies.ship.UnequipAll(currShip.shipid);
        }

        private void ClickAutoEquip()
        {
            Proxies.ship.EquipAll(currShip.shipid);
        }

        /// <summary>
        /// Redraws with fresh proxy data for the same ship id, and does nothing while the panel's
        /// object is inactive.
        /// </summary>
        public void RefreshInfo()
        {
            if (!gameObject.activeSelf) return;
            Show(Proxies.ship.GetShip(currShip.shipid));
        }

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

        /// <summary>
        /// Order matters: ShowLock and the combo pass read currShip, and Reset must run before
        /// GetComboList0 because GetComboEffect only adds to the bonus fields, so without it
        /// bonuses from earlier calls would stack.
        /// </summary>
        public void Show(ShipDetail ship)
        {
            // currShip is fetched by id, while the name, level, equipment and stat lines below
            // read the ship object that was passed in.
            currShip = Proxies.ship.GetShip(ship.shipid);

            face.Show(currShip.id);
            ShowLock();
            Reset();
            GetComboList0();

            // A captain id of 0 means no main captain, so the icon is emptied and the name
            // cleared.
            if (currShip.captain != 0)
            {
                var capInfo0 = Proxies.captain.GetCaptain(currShip.captain);
                majorCap.ShowData(capInfo0);
                captainTxt.text = DisStyle.GetQualityName(ProtobufUtils.GetName(capInfo0, true), capInfo0.quality);
            }
            else
            {
                majorCap.ShowNone();
                captainTxt.text = string.Empty;
            }

            // Fills the assistant icons from staff in order: slots past staff.Count show empty,
            // and staff entries past the third are not displayed.
            if (currShip.staff.Count == 0)
            {
                assCap1.ShowNone();
                assCap2.ShowNone();
                assCap3.ShowNone();
            }
            else if (currShip.staff.Count == 1)
            {
                var capInfo1 = Proxies.captain.GetCaptain(currShip.staff[0]);
                assCap1.ShowData(capInfo1);
                assCap2.ShowNone();
                assCap3.ShowNone();
            }
            else if (currShip.staff.Count == 2)
            {
                var capInfo1 = Proxies.captain.GetCaptain(currShip.staff[0]);
                var capInfo2 = Proxies.captain.GetCaptain(currShip.staff[1]);
                assCap1.ShowData(capInfo1);
                assCap2.ShowData(capInfo2);
                assCap3.ShowNone();
            }
            else if (currShip.staff.Count > 2)
            {
                var capInfo1 = Proxies.captain.GetCaptain(currShip.staff[0]);
                var capInfo2 = Proxies.captain.GetCaptain(currShip.staff[1]);
                var capInfo3 = Proxies.captain.GetCaptain(currShip.staff[2]);
                assCap1.ShowData(capInfo1);
                assCap2.ShowData(capInfo2);
                assCap3.ShowData(capInfo3);
            }

            var effectLifeAdd = 0;
            var effectAttackAdd = 0;
            var effectDefenseAdd = 0;
            var effectASpdAdd = 0;

            nameTxt.text = DisStyle.GetQualityName(ship.data.name, ship.data.quality);
            // The cap is level_max plus the player's extra ship levels; e.g. with level_max 40 and
            // 5 extra, the cap is 45, the add button shows at level 44 and hides at 45, and lvTxt
            // reads "44/45".
            btnAdd.gameObject.SetActive(ship.level < (ship.data.level_max + Proxies.player.GetAddShipLv()));
            lvTxt.text = string.Format(C.c("等级:{0}"), ship.level + "/" + (ship.data.level_max + Proxies.player.GetAddShipLv()));
            // Slot limits come from the first equip_num entry. Each of the six slots gets its
            // equipDetail list, its limit and the item type code passed to GetItemByType.
            var en = ship.data.equip_num[0];
            ShowIcon(equipIcons[0], ship.equipDetail.xiang, en.xiang, 1);
            ShowIcon(equipIcons[1], ship.equipDetail.pao, en.pao, 2);
            ShowIcon(equipIcons[2], ship.equipDetail.jia, en.jia, 5);
            ShowIcon(equipIcons[3], ship.equipDetail.dan, en.dan, 8);
            ShowIcon(equipIcons[4], ship.equipDetail.cang, en.cang, 9);
            ShowIcon(equipIcons[5], ship.equipDetail.fan, en.fan, 10);

            // Base stat block with one line per stat, joined by "\n"; attack prints as a min-max
            // range.
            var str = string.Empty;

            str += string.Format(C.c("耐久:{0}"), ship.lifemax2 + effectLifeAdd);
            str += "\n";
            str += string.Format(C.c("攻击:{0}"), string.Format("{0}-{1}", ship.attack2[0] + effectAttackAdd, currShip.attack2[1] + effectAttackAdd));
            str += "\n";
            str += string.Format(C.c("防御:{0}"), ship.defense2 + effectDefenseAdd);
            str += "\n";
            str += string.Format(C.c("射速:{0}"), ship.aSpd2 + effectASpdAdd);
            str += "\n";
            str += string.Format(C.c("载重:{0}"), ship.volume2);
            str += "\n";
            str += string.Format(C.c("航速:{0}"), ship.speed2);
            introTxt.text = str;
        }

        /// <summary>
        /// Shows locks over the assistant slots that the ship's config does not open. Lock k is
        /// hidden only when staff_num is greater than k, so staff_num 1 hides lock0 and shows lock1
        /// and lock2. Every ShipData entry whose id equals currShip.data.id is applied; with no
        /// match, the locks keep their previous state.
        /// </summary>
        private void ShowLock()
        {
            var shipList = managers.data.ShipData.shipList;
            foreach (var item in shipList)
            {
                if (currShip.data.id == item.id)
                {
                    if (item.staff_num == 0)
                    {
                        lock0.gameObject.SetActive(true);
                        lock1.gameObject.SetActive(true);
                        lock2.gameObject.SetActive(true);
                    }
                    else if (item.staff_num == 1)
                    {
                        lock0.gameObject.SetActive(false);
                        lock1.gameObject.SetActive(true);
                        lock2.gameObject.SetActive(true);
                    }
                    else if (item.staff_num == 2)
                    {
                        lock0.gameObject.SetActive(false);
                        lock1.gameObject.SetActive(false);
                        lock2.gameObject.SetActive(true);
                    }
                    else if (item.staff_num > 2)
                    {
                        lock0.gameObject.SetActive(false);
                        lock1.gameObject.SetActive(false);
                        lock2.gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Each equipped stock id is looked up among owned items of itemType, and the item with the
        /// highest DisStyle.GetEquipNum is shown; the comparison is strict, so the earlier id wins
        /// a tie. An empty slot shows no item but still labels its count, e.g. "0/3".
        /// </summary>
        private void ShowIcon(FleetInfoIcon icon, List<int> equipList, int max, int itemType)
        {
            var list = Proxies.item.GetItemByType(itemType, true);
            if (equipList.Count > 0)
            {
                UpdateItem best = null;
                for (var i = 0; i < equipList.Count; i++)
                {
                    var stockid = equipList[i];
                    var currItem = list.FirstOrDefault(item => item.stockId == stockid);
                    if (best == null)
                    {
                        best = currItem;
                    }
                    else if (DisStyle.GetEquipNum(currItem) > DisStyle.GetEquipNum(best))
                    {
                        best = currItem;
                    }
                }
                icon.ShowData(best);
            }
            else
            {
                icon.ShowNone();
            }
            icon.ShowNumIntro(equipList.Count + "/" + max);
        }

        /// <summary>
        /// The price comes from role level, the ship's exp and level, its cap and VIP level. The
        /// message names the cap as the target level, and OkUp runs only on confirm.
        /// </summary>
        private void ClickUp()
        {
            var price = Proxies.ship.GetShipUpPrice(Proxies.player.vo.roleLevel, currShip.exp, currShip.level, currShip.data.level_max + Proxies.player.GetAddShipLv(), Proxies.player.vo.vipLevel);
            var str = string.Format(C.c("确定将{0}升级到{1}"), DisStyle.GetQualityName(currShip.data.name, currShip.data.quality), currShip.data.level_max + Proxies.player.GetAddShipLv());
            MoneyAlert.Show(str, OkUp, null, C.c("确定"), price);
        }


        private void OkUp()
        {
            pm.Upgrade(currShip.shipid);
        }

        /// <summary>
        /// A click on the background opens the same captain carry screen as the carry button.
        /// </summary>
        private void OnClickHandler()
        {
            CaptainCarry.Show(currShip);
        }


        /// <summary>
        /// One combo pass: takes the first combo matched by two or more captains in list, adds its
        /// scaled bonuses and returns the captains it did not use. It returns null when no combo
        /// matches, which ends the loop in GetComboList0; the incoming combo argument is replaced
        /// through the out parameter before it is read.
        /// </summary>
        private List<CaptainInfo> GetList(List<CaptainInfo> list, CaptainCombo combo)
        {
            var finishList = GetComboList(list, out combo);
            if (finishList != null)
            {
                var addList = GetAddNumber(finishList);
                GetComboEffect(combo, addList);
                var newList = new List<CaptainInfo>();
                foreach (var capInfo in list)
                {
                    if (!finishList.Contains(capInfo))
                    {
                        newList.Add(capInfo);
                    }
                }
                return newList;
            }
            return null;
        }

        /// <summary>
        /// Collects the main captain and the staff captains whose shipid is non-zero, then applies
        /// combos until none match. Each pass removes at least two captains, so the loop ends; e.g.
        /// five captains allow at most two combos. The text first gets the same placeholder
        /// GetEffectTxt returns when all totals are zero.
        /// </summary>
        private void GetComboList0()
        {
            effectTxt.text = C.c("无");
            var floatingList = new List<CaptainInfo>();
            var captainList = new List<CaptainInfo>();
            CaptainCombo combo = null;
            var capInfo0 = Proxies.captain.GetCaptain(currShip.captain);
            if (capInfo0 != null && capInfo0.shipid != 0)
            {
                captainList.Add(capInfo0);
            }
            var list = ObjectUtils.Clone(currShip.staff);
            foreach (var captain in list)
            {

                var curr = Proxies.captain.GetCaptain(captain);
                if (curr.shipid != 0)
                {
                    captainList.Add(curr);
                }
            }

            //first get
            floatingList = GetList(captainList, combo);

            // Each pass runs on the captains earlier passes left over, so a captain counts toward
            // at most one combo.
            while (floatingList != null)
            {
                floatingList = GetList(floatingList, combo);
            }

            effectTxt.text = GetEffectTxt();
            // Sizing the content to the text lets the scroll view cover every bonus line.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, effectTxt.preferredHeight);
        }

        /// <summary>
        /// Scans CaptainData.comboList in order and takes the first combo whose captain ids include
        /// two or more captains from captainList; an earlier combo wins even if a later one would
        /// match more captains. Returns those captains and sets combo, or returns null with combo
        /// null.
        /// </summary>
        private List<CaptainInfo> GetComboList(List<CaptainInfo> captainList, out CaptainCombo combo)
        {
            var comboDic = managers.data.CaptainData.comboList;
            for (int i = 0; i < comboDic.Count; i++)
            {
                var tlist = new List<CaptainInfo>();
                for (int j = 0; j < captainList.Count; j++)
                {
                    if (comboDic[i].captain.Contains(captainList[j].id))
                    {
                        tlist.Add(captainList[j]);
                    }
                }
                if (tlist.Count >= 2)
                {
                    combo = comboDic[i];
                    return tlist;
                }
            }
            combo = null;
            return null;
        }

        /// <summary>
        /// Captains with capacity 3 add to skillCount, capacity 4 adds to both counts, and a
        /// captain whose id is 0 adds to both only when its quality is above 5. A rule of type 1 is
        /// met when its n is at most the number of matched captains, type 2 when n is at most
        /// skillCount, and type 3 when n is at most profCount; rules of any other type are ignored.
        /// Only the met rules are returned.
        /// </summary>
        private List<CaptainComboAdd> GetAddNumber(List<CaptainInfo> finishList)
        {
            byte skillCount = 0;
            byte profCount = 0;
            foreach (var item in finishList)
            {
                if (item.id == 0)
                {
                    if (item.quality > 5)
                    {
                        skillCount++;
                        profCount++;
                    }
                }
                else if (item.capacity == 3)
                {
                    skillCount++;
                }
                else if (item.capacity == 4)
                {
                    skillCount++;
                    profCount++;
                }
            }

            var addlist = managers.data.CaptainData.comboAddList;
            var caninList = new List<CaptainComboAdd>();
            var canList = new List<CaptainComboAdd>();
            var noList = new List<CaptainComboAdd>();
            foreach (var item in addlist)
            {
                if (item.type == 1)
                {
                    if (item.n <= finishList.Count)
                    {
                        canList.Add(item);
                    }
                    else
                    {
                        noList.Add(item);
                    }
                }
                else if (item.type == 2)
                {
                    if (item.n <= skillCount)
                    {
                        canList.Add(item);
                    }
                    else
                    {
                        noList.Add(item);
                    }
                }
                else if (item.type == 3)
                {
                    if (item.n <= profCount)
                    {
                        canList.Add(item);
                    }
                    else
                    {
                        noList.Add(item);
                    }
                }
            }
            return canList;
        }

        /// <summary>
        /// The multiplier is 1 plus the add of each met rule, and each scaled bonus is rounded up;
        /// e.g. rules adding 0.2 and 0.3 give 1.5, so attack_add 5 becomes 7.5 and adds 8.
        /// </summary>
        private void GetComboEffect(CaptainCombo combo, List<CaptainComboAdd> list)
        {
            var add = 1f;
            foreach (var item in list)
            {
                add += item.add;
            }
            life += (int)System.Math.Ceiling(combo.life_add * add);
            attack += (int)System.Math.Ceiling(combo.attack_add * add);
            defense += (int)System.Math.Ceiling(combo.defense_add * add);
            aspd += (int)System.Math.Ceiling(combo.a_spd_add * add);
            volume += (int)System.Math.Ceiling(combo.volume_add * add);
            speed += (int)System.Math.Ceiling(combo.speed_add * add);
            hit += (int)System.Math.Ceiling(combo.hit_add * add);
            dodge += (int)System.Math.Ceiling(combo.dodge_add * add);
        }

        /// <summary>
        /// Returns the placeholder when all eight totals are zero. Otherwise it writes one
        /// "label+value" line for each nonzero total in a fixed order, each line ending in "\r\n",
        /// and then cuts the final character off.
        /// </summary>
        public string GetEffectTxt()
        {
            if (life == 0 && attack == 0 && defense == 0 && aspd == 0 && volume == 0 && speed == 0 && hit == 0 && dodge == 0)
            {
                return C.c("无");
            }
            var txt = string.Empty;
            if (life != 0)
            {
                txt += C.c("耐久+") + life + "\r\n";
            }
            if (attack != 0)
            {
                txt += C.c("攻击+") + attack + "\r\n";
            }
            if (defense != 0)
            {
                txt += C.c("防御+") + defense + "\r\n";
            }
            if (aspd != 0)
            {
                txt += C.c("射速+") + aspd + "\r\n";
            }
            if (volume != 0)
            {
                txt += C.c("载重+") + volume + "\r\n";
            }
            if (speed != 0)
            {
                txt += C.c("航速+") + speed + "\r\n";
            }
            if (hit != 0)
            {
                txt += C.c("暴击+") + hit + "\r\n";
            }
            if (dodge != 0)
            {
                txt += C.c("闪避+") + dodge + "\r\n";
            }
            txt = txt.Substring(0, txt.Length - 1);
            return txt;
        }
    }

    /// <summary>
    /// Equipment slot icon with a second text that is shown and hidden with the icon and holds the
    /// slot's "count/max".
    /// </summary>
    class FleetInfoIcon : Icon
    {
        public Text txt2;

        /// <summary>
        /// txtV2 is read at once, so a text transform must be passed despite the null default.
        /// </summary>
        public FleetInfoIcon(Transform v, int resWidth = 0, int resHeight = 0, Transform txtV = null, Transform txtV2 = null, Transform faceGroup = null) : base(v, resWidth, resHeight, txtV, faceGroup)
        {
            txt2 = txtV2.GetComponent<Text>();
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            txt2.gameObject.SetActive(bl);
        }

        public void ShowNumIntro(string s)
        {
            txt2.text = s;
        }
    }
}
