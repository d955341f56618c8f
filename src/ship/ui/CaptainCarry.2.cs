/*
 * Provides three captain screens and their row widgets. CaptainCarry2 lists combo bonus tiers: it
 * clones a template row for each tier, draws tiers that also appear in a second list as active and
 * greys out the rest. CaptainChange pages through captains whose shipid is 0. It keeps child 0 of
 * each slot group as a fixed unequip entry. On a click it unequips the ship's current captain
 * and/or equips the chosen one, then closes the Lv2 layer. CaptainsLookItem renders one combo: its
 * members, its stat bonuses (raw or scaled by summed tier bonuses) and an owned/total count.
 */
namespace ship.ui {
    using framework.gui;
    using messages.down;
    using static protobufdata.Param;
    using CaptainCombo = protobufdata.Param.CaptainCombo;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using uihandler;
    using UnityEngine.UI;
    using managers;
    using framework.utils;
    using framwork.cc;

    public class CaptainCarry2 : Panel {
        /// <summary>
        /// Row pool. Index 0 wraps the template children; clones are appended and never removed, so
        /// the pool only grows across calls to Show0.
        /// </summary>
        private List<CaptainCarry2Item> itemList;

        private Transform bgGroup;
        private Transform numberGroup;
        private Transform txtGroup;

        /// <summary>
        /// These are the first child of each column group. Each serves as row 0 and also as the
        /// clone template and position origin for later rows.
        /// </summary>
        private Transform baseBg;
        private Transform baseNum;
        private Transform baseTxt;

        private Transform bg;
        private Text comboName;
        private Text effectTxt;
        private Text numberTxt;
        private Text txt;
        private Text txt0;

        private string str;
        private string maxNum;

        private string combo;
        private string effect;
        private string number;
        /// <summary>
        /// list holds every tier to draw. A tier is drawn in the active style only if list0 also
        /// contains it.
        /// </summary>
        private List<CaptainComboAdd> list = new List<CaptainComboAdd>();
        private List<CaptainComboAdd> list0 = new List<CaptainComboAdd>();

        /// <summary>
        /// Vertical pitch between rows, in local units. The same value sets the scroll content
        /// height.
        /// </summary>
        private int spNum = 80;
        private RectTransform contentRect;

        public CaptainCarry2() {
        }

        /// <summary>
        /// Only stores the arguments on the panel and draws nothing. Show0 reads these fields
        /// later, when OnLive fires.
        /// </summary>
        public static void Show(string comboName, string effectTxt, string numberTxt,List<CaptainComboAdd> list,List<CaptainComboAdd> list0,string str,string maxNum){
            CaptainCarry2 p = InitPanel<CaptainCarry2>("captainCarry2",MonoWapper.LayerDistance.Lv3);
            p.combo = comboName;
            p.effect = effectTxt;
            p.number = numberTxt;
            p.list = list;
            p.list0 = list0;
            p.str = str;
            p.maxNum = maxNum;
        }

         /// <summary>
         /// Caches the header texts and the three parallel column groups under the scroll content,
         /// then wraps their first children as the first pooled row.
         /// </summary>
         protected override void InitFace(){
            SetTitle(C.c("组合加成"));
            this.bg = Find("comboBg");
            this.comboName = bg.Find("comboName").GetComponent<Text>();
            this.effectTxt = bg.Find("effectTxt").GetComponent<Text>();
            this.numberTxt = bg.Find("numberTxt").GetComponent<Text>();
            this.txt = this.bg.Find("txt").GetComponent<Text>();
            this.txt0 = this.bg.Find("txt0").GetComponent<Text>();
            Transform c = this.Find("captain/view/content");
            this.contentRect = c.GetComponent<RectTransform>();
            this.bgGroup = c.Find("bgGroup");
            this.baseBg = this.bgGroup.GetChild(0);
            this.numberGroup = c.Find("numberGroup");
            this.baseNum = this.numberGroup.GetChild(0);
            this.txtGroup = c.Find("txtGroup");
            this.baseTxt = this.txtGroup.GetChild(0);
            this.itemList = new List<CaptainCarry2Item>();
            CaptainCarry2Item c0 = new CaptainCarry2Item(this.baseBg, this.baseNum, this.baseTxt);
            this.itemList.Add(c0);
            this.SetVisible(true, false);
        }

        protected override void OnLive() {
            Show0();
        }

        public void Show0() {
            this.comboName.text = combo;
            this.effectTxt.text = effect;
            this.numberTxt.text = number;
            this.txt.text = str;
            this.txt0.text = string.Format(C.c("最高加成:") + maxNum);
            int num = list.Count;
            // Clones only the rows that are missing. With 1 pooled row and 3 tiers, i runs 1 and
            // 2, placing clones 80 and 160 below the template in each of the three columns.
            for (int i = this.itemList.Count; i < num; i++) {
                int i0 = this.spNum * i;
                Transform b = GameObject.Instantiate<Transform>(this.baseBg, this.bgGroup);
                b.localPosition = new Vector3(this.baseBg.localPosition.x, this.baseBg.localPosition.y - i0, 0.0F);
                Transform b0 = GameObject.Instantiate<Transform>(this.baseNum, this.numberGroup);
                b0.localPosition = new Vector3(this.baseNum.localPosition.x, this.baseNum.localPosition.y - i0, 0.0F);
                Transform b1 = GameObject.Instantiate<Transform>(this.baseTxt, this.txtGroup);
                b1.localPosition = new Vector3(this.baseTxt.localPosition.x, this.baseTxt.localPosition.y - i0, 0.0F);
                CaptainCarry2Item c = new CaptainCarry2Item(b, b0, b1);
                this.itemList.Add(c);
            }

            // Walks the whole pool, not just the tiers, so rows left over from an earlier, longer
            // list are closed.
            for (int j = 0; j < this.itemList.Count; j++) {
                CaptainCarry2Item a = this.itemList[j];
                if (list.Count > j) {
                    // Contains compares with the element type's Equals, so a tier counts as active
                    // only when list0 holds an entry equal to it.
                    if (list0.Contains(list[j])){
                        a.Show(list[j]);
                    } else {
                        a.ShowInactive(list[j]);
                    }
                }else {
                    a.Close();
                }
            }
            // Content height is rows times pitch: 3 tiers give 240, so the scroll area spans
            // exactly the drawn rows.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x,(num)*(spNum));
        }
    }

    /// <summary>
    /// One tier row spanning three columns: the background transform (also the UIItem root) with
    /// its bg0 and bg1 children, a percentage text and a description text.
    /// </summary>
    public class CaptainCarry2Item : UIItem {

        private Text txt;

        private Text number;

        private Transform bg;
        private Transform bg0;
        private Transform bg1;

        public CaptainCarry2Item(Transform bgT, Transform numberT, Transform txtT) : base(bgT) {
            this.bg = bgT;
            this.bg0 = bgT.Find("bg0");
            this.bg1 = bgT.Find("bg1");
            this.number = numberT.GetComponent<Text>();
            this.txt = txtT.GetComponent<Text>();
        }

        /// <summary>
        /// Active style: both background layers are shown and the percentage is white.
        /// </summary>
        public void Show(CaptainComboAdd comboAdd) {
            this.ShowCommon(comboAdd);
            this.bg0.gameObject.SetActive(true);
            this.bg1.gameObject.SetActive(true);
            this.number.color = Color.white;
        }

        /// <summary>
        /// Inactive style differs from Show only by hiding bg1 and greying the percentage.
        /// </summary>
        public void ShowInactive(CaptainComboAdd comboAdd) {
            this.ShowCommon(comboAdd);
            this.bg0.gameObject.SetActive(true);
            this.bg1.gameObject.SetActive(false);
            this.number.color = Color.gray;
        }

        /// <summary>
        /// Hides all three objects separately, because the texts sit in their own groups rather
        /// than under the background, so hiding the root alone would leave them visible.
        /// </summary>
        public void Close() {
            this.bg.gameObject.SetActive(false);
            this.txt.gameObject.SetActive(false);
            this.number.gameObject.SetActive(false);
        }

        /// <summary>
        /// Re-enables the three objects, which Close may have hidden, then picks the description by
        /// type and fills in n. Types other than 1, 2 and 3 get a fixed fallback text.
        /// </summary>
        private void ShowCommon(CaptainComboAdd comboAdd) {
            this.bg.gameObject.SetActive(true);
            this.txt.gameObject.SetActive(true);
            this.number.gameObject.SetActive(true);
            int n = comboAdd.n;
            switch (comboAdd.type) {
                case 1:
                    this.txt.text = string.Format(C.c("达成组合中任意{0}人"),n);
                    break;
                case 2:
                    this.txt.text = string.Format(C.c("组合中任意{0}人为【传奇】"), n);
                    break;
                case 3:
                    this.txt.text = string.Format(C.c("组合中任意{0}人为【真·传奇】"), n);
                    break;
                default:
                    this.txt.text = C.c("通知程序员加代码");
                    break;
            }
            // add is treated as a fraction, so an add of 0.5 prints as +50%.
            this.number.text = "+" + comboAdd.add * 100 + "%";
        }
    }

    
    /// <summary>
    /// Panel for choosing a ship's captain: a fixed unequip slot plus a paged grid of captains
    /// whose shipid is 0.
    /// </summary>
    public class CaptainChange : Panel {
        private List<CaptainChangeItem> iconList;
        private PageUI page;
        private List<CaptainInfo> captainlist;
        private ShipDetail ship;

        public CaptainChange() {
        }

        /// <summary>
        /// Binds the ship before calling Show, so later clicks know which ship to change. Returns
        /// the panel to the caller.
        /// </summary>
        public static CaptainChange Show(ShipDetail ship) {
            CaptainChange changeView = Panel.InitPanel<CaptainChange>("captainchange", MonoWapper.LayerDistance.Lv2);
            changeView.ship = ship;
            changeView.Show();
            return changeView;
        }

        /// <summary>
        /// Each slot is built from the i-th child of four parallel groups, so txtListG and bgG need
        /// at least as many children as iconG.
        /// </summary>
        protected override void InitFace() {
            SetTitle(C.c("更换船长"));
            Transform iconG = this.Find("iconG");
            Transform faceGroup = Find("faceGroup");
            Transform txtListG = Find("txtListG");
            Transform bgG = Find("bgG");
            int num = iconG.childCount;
            iconList = new List<CaptainChangeItem>(num - 1);
            for (int i = 0; i < num; i++) {
                CaptainChangeItem changeItem = new CaptainChangeItem(
                    txtListG.GetChild(i),
                    iconG.GetChild(i),
                    bgG.GetChild(i),
                    faceGroup,
                    this.ChangeCaptain);
                // Slot 0 becomes the unequip entry with null data and stays outside iconList, so
                // paging fills only slots 1 and up.
                if (i == 0) {
                    changeItem.ShowUninstall();
                } else {
                    this.iconList.Add(changeItem);
                }
            }
            this.page = new PageUI(Find("page"), this.ClickPrev, this.ClickNext,null,null);
            this.SetVisible(true, false);
        }
        private void Show() {
            this.captainlist = new List<CaptainInfo>();
            foreach (CaptainInfo info in Proxies.captain.captainlist.Where(captainInfo=>captainInfo.shipid==0)){
                    captainlist.Add(info);
            }
            // Page count rounds up: 7 captains over 5 slots give 2 pages, and no captains give 0
            // pages.
            int count = Mathf.CeilToInt(((float)captainlist.Count) / iconList.Count);
            this.page.UpdatePage(1, count, 1);
            this.ShowCaptain(1);
        }

        private void ClickPrev() {
            // Redraws from page.pagenum as PageUI holds it after the update, not from the value
            // computed here.
            this.page.UpdatePage(this.page.pagenum - 1, this.page.pagecount, 1);
            this.ShowCaptain(this.page.pagenum);
        }

        private void ClickNext() {
            this.page.UpdatePage(this.page.pagenum + 1, this.page.pagecount, 1);
            this.ShowCaptain(this.page.pagenum);
        }

        /// <summary>
        /// A null captain comes from the unequip slot and only removes the current captain. A
        /// non-null captain first triggers removal of any current captain, then equips the chosen
        /// one. Both requests pass EquipDone as the callback.
        /// </summary>
        private void ChangeCaptain(CaptainInfo captain) {
            if (this.ship.captain != 0) {
                Proxies.ship.Unequip(this.ship.shipid, this.EquipDone,0,this.ship.captain);
            }
            if (captain != null) {
                Proxies.ship.Equip(this.ship.shipid, this.EquipDone, 0, captain.captainid);
            }
        }

        /// <summary>
        /// Closes the panels on the Lv2 layer, the layer this panel was opened on.
        /// </summary>
        private void EquipDone() {
            Panel.CloseLv(MonoWapper.LayerDistance.Lv2);
        }

        /// <summary>
        /// Slices one page out of captainlist. Start is (page-1)*slots, and length is what remains,
        /// capped at the slot count. Page 2 of 7 captains with 5 slots is GetRange(5, 2), and the
        /// last three slots are closed.
        /// </summary>
        private void ShowCaptain(int pageNum) {
            int i0 = this.iconList.Count;
            int num = this.captainlist.Count - (pageNum - 1) * i0;
            if (num >= i0) {
                num = i0;
            }
            List<CaptainInfo> list  = this.captainlist.GetRange((pageNum - 1) * i0, num);
            for (int i = 0; i < iconList.Count; i++) {
                CaptainChangeItem a = iconList[i];
                if (list.Count > i) {
                    a.ShowData(list[i]);
                }else {
                    a.Close();
                }
            }
        }
    }

    /// <summary>
    /// One captain slot. A click hands the slot's current data, which is null for the unequip slot,
    /// to the panel's change callback.
    /// </summary>
    public sealed class CaptainChangeItem : UIItem {
        private CaptainInfo data;
        private Icon icon;
        private Action<CaptainInfo> changeFunc;
        private Text nameTxt;
        private Text powerTxt;
        private Transform bgT;

        public CaptainChangeItem(Transform transformV, Transform iconT, Transform bgT, Transform faceGroup, Action<CaptainInfo> change) : base(transformV) {
            this.icon = new Icon(iconT, 150, 150, null, faceGroup, null);
            this.bgT = bgT;
            this.changeFunc = change;
            this.nameTxt = this.GetChild<Text>("nameTxt");
            this.powerTxt = this.GetChild<Text>("powerTxt");
            this.icon.OnClick = this.OnClick;
        }

        private void OnClick(Icon icon) {
            this.changeFunc(this.data);
        }

        /// <summary>
        /// Also toggles the background and icon, which live in separate groups outside this item's
        /// root.
        /// </summary>
        public override void SetActive(bool bl) {
            base.SetActive(bl);
            this.bgT.gameObject.SetActive(bl);
            this.icon.SetActive(bl);
        }

        public void ShowData(CaptainInfo captain) {
            this.data = captain;
            this.SetActive(true);
            this.nameTxt.text = DisStyle.GetQualityName(captain.GetName(true), captain.quality);
            this.powerTxt.text = string.Format("战:{0}", this.data.power);
            this.icon.ShowData(this.data);
        }

        /// <summary>
        /// Keeps the name visible but hides the background and power text. Sets data to null so
        /// that a click means unequip.
        /// </summary>
        public void ShowUninstall() {
            this.data = null;
            this.nameTxt.text = C.c("卸下");
            this.bgT.gameObject.SetActive(false);
            this.powerTxt.gameObject.SetActive(false);
        }

        /// <summary>
        /// Hides the slot and clears its icon, used for grid positions past the end of the page.
        /// </summary>
        public void Close() {
            this.SetActive(false);
            this.icon.ShowNone();
        }
    }

    

    public class CaptainsLookItem : UIItem {
        private Text teamNameTxt;
        private Text captainsNameTxt;
        private Text effectTxt;
        private Text numberTxt;
        private CaptainCombo combo;

        private Action<CaptainsLookItem> clickHandler;

        public CaptainsLookItem(Transform bgT, Transform teamName, Transform captainsName, Transform effect, Transform number) : base(bgT) {
            this.teamNameTxt = teamName.GetComponent<Text>();
            this.captainsNameTxt = captainsName.GetComponent<Text>();
            this.effectTxt = effect.GetComponent<Text>();
            this.numberTxt = number.GetComponent<Text>();
        }

        /// <summary>
        /// isHighestEf chooses the scaled effect over the raw values. For the owned count, each
        /// member id found in Proxies.captain.GetIntList() counts once: 2 of 3 shows 2/3 in red,
        /// and 3/3 shows in green.
        /// </summary>
        public void Show(CaptainCombo combo,bool isHighestEf) {
            this.combo = combo;
            this.teamNameTxt.text = combo.name;
            this.captainsNameTxt.text = GetComboName(combo);
            if (!isHighestEf) {
                this.effectTxt.text = GetComboEffect(combo);
            } else {
                this.effectTxt.text = GetHighestEffect(combo);
            }
            int num = 0;
            List<int> captainIds = Proxies.captain.GetIntList();
            foreach (int id in combo.captain) {
                if (captainIds.Contains(id)) {
                    num++;
                }
            }
            int count = combo.captain.Count;
            this.numberTxt.text = framework.utils.Style.SetColor(num + "/" + count, (num >= count) ? "#00FF00" : "#FF0000");
        }

        

        /// <summary>
        /// Appends one label and value for each nonzero stat in a fixed order and skips zero stats.
        /// An all-zero combo yields an empty string.
        /// </summary>
        private string GetComboEffect(CaptainCombo combo) {
            this.combo = combo;
            string str = string.Empty;
            if (combo.life_add != 0) {
                str += C.c("耐久+") + combo.life_add;
            }
            if (combo.attack_add != 0) {
                str = str + C.c(" 攻击+") + combo.attack_add;
            }
            if (combo.defense_add != 0) {
                str = str + C.c(" 防御+") + combo.defense_add;
            }
            if (combo.a_spd_add != 0) {
                str = str + C.c(" 射速+") + combo.a_spd_add;
            }
            if (combo.volume_add != 0) {
                str = str + C.c(" 载重+") + combo.volume_add;
            }
            if (combo.speed_add != 0) {
                str = str + C.c(" 航速+") + combo.speed_add;
            }
            if (combo.hit_add != 0) {
                str = str + C.c(" 暴击+") + combo.hit_add;
            }
            if (combo.dodge_add != 0) {
                str = str + C.c(" 闪避+") + combo.dodge_add;
            }
            return str;
        }

        /// <summary>
        /// Uses the same stats and order as GetComboEffect, each multiplied by the factor from
        /// GetComboAddValue.
        /// </summary>
        private string GetHighestEffect(CaptainCombo combo) {
            float value = this.GetComboAddValue(combo);
            this.combo = combo;
            string str = string.Empty;
            if (combo.life_add != 0) {
                str += C.c("耐久+") + combo.life_add * value;
            }
            if (combo.attack_add != 0) {
                str = str + C.c(" 攻击+") + combo.attack_add * value;
            }
            if (combo.defense_add != 0) {
                str = str + C.c(" 防御+") + combo.defense_add * value;
            }
            if (combo.a_spd_add != 0) {
                str = str + C.c(" 射速+") + combo.a_spd_add * value;
            }
            if (combo.volume_add != 0) {
                str = str + C.c(" 载重+") + combo.volume_add * value;
            }
            if (combo.speed_add != 0) {
                str = str + C.c(" 航速+") + combo.speed_add * value;
            }
            if (combo.hit_add != 0) {
                str = str + C.c(" 暴击+") + combo.hit_add * value;
            }
            if (combo.dodge_add != 0) {
                str = str + C.c(" 闪避+") + combo.dodge_add * value;
            }
            return str;
        }

        /// <summary>
        /// Id 0 is shown with Proxies.captain.GetMaster(true). Other ids are looked up as commandos
        /// and quality-coloured. Names are joined with commas, and the trailing comma is cut.
        /// </summary>
        private string GetComboName(CaptainCombo combo) {
            this.combo = combo;
            string str = string.Empty;
            foreach (int id in combo.captain) {
                if (id == 0) {
                    str = str + Proxies.captain.GetMaster(true) + ",";
                } else {
                    Commando commando = managers.data.CaptainData.GetCommando(id);
                    str = str + DisStyle.GetQualityName(commando.name, commando.quality) + ",";
                }
            }
            return str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// Starts at 1 and adds the add of every tier whose n is at most the combo's member count,
        /// not the owned count. For a 3-member combo with tiers n=2 add 0.25, n=3 add 0.5 and n=4
        /// add 1, the factor is 1.75, so attack_add 100 shows 175.
        /// </summary>
        private float GetComboAddValue(CaptainCombo combo) {
            float num = 1.0F;
            List<CaptainComboAdd> list = new List<CaptainComboAdd>();
            foreach (CaptainComboAdd captainComboAdd in managers.data.CaptainData.comboAddList) {
                if (captainComboAdd.n <= combo.captain.Count) {
                    list.Add(captainComboAdd);
                }
            }
            for (int i = 0; i < list.Count; i++) {
                num += list[i].add;
            }
            return num;
        }
    }
    
}
