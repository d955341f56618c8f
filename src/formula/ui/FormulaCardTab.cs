/*
 * Hosts the combine tab: a row of slot icons the player fills with cards, a cost display, and
 * buttons for combine, one-key combine and help. FillCard places a card into the first empty slot
 * and RefreshCost updates the price. ClickCombo sends each slot's stockId and needed count to the
 * model, using UpCapacityCombo, MaterialCombo or FreeCombo depending on isYY and cardType. The
 * model reports success through freeComboDone, which plays animations and then resets the slots. A
 * slot takes its units out of the item's count while filled and gives them back when clicked or
 * reset.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using framwork.cc;
using protobufdata;
using uihandler;
using formula.model;

namespace formula.ui
{
    public class FormulaCardTab : UIItem
    {
        private XButton btn;
        private MoneyLabel money;
        private Transform bg;
        private FormulaModel pm;
        private List<FormulaCardTabIcon> iconList;
        public const int CAPACITY_NUM = 3;

        public FormulaCardTab(Transform transformV, MoneyLabel moneyLabel, XButton btn, Transform bg, FormulaModel pm, bool isYY = false) : base(transformV)
        {
            this.isYY = isYY;
            money = moneyLabel;
            this.btn = btn;
            this.bg = bg;
            this.pm = pm;
            // Assigning the model's callback replaces any earlier one, so only the most recently
            // built tab receives combine results.
            pm.freeComboDone = ComboDone;
            Transform faceGroup = Find("faceGroup");
            Transform frontGroup = Find("frontGroup");
            Transform iconGroup = Find("iconGroup");
            Transform iconTxtGroup = Find("iconTxtG");
            // The slot count comes from iconGroup's children. When iconTxtG exists, it must have
            // at least as many children, since GetChild(i) is called for each slot.
            int iconNum = iconGroup.childCount;
            iconList = new List<FormulaCardTabIcon>(iconNum);
            for (int i = 0; i < iconNum; i++)
            {
                Transform txtV = null;
                if (iconTxtGroup != null)
                {
                    txtV = iconTxtGroup.GetChild(i);
                }
                FormulaCardTabIcon icon = new FormulaCardTabIcon(RefreshCost, iconGroup.GetChild(i), 150, 150, txtV, faceGroup, frontGroup);
                iconList.Add(icon);
            }
            GetChild<Text>("t0").text = C.c("点击右侧放入卡片");
            // The one-key combine button is optional. ClickAutoCombo is wired only when a "btn"
            // child exists.
            if (Find("btn") != null) { 
                new XButton(Find("btn"), C.c("一键合成"), ClickAutoCombo, Find("btnTxt"));
            }
            GetChild<Button>("helpBtn").onClick.AddListener(ClickHelp);
            // rateTxt exists only in isYY mode, and the isYY branch of RefreshCost is the only
            // code that writes it.
            if (isYY)
            {
                rateTxt = GetChild<Text>("rateTxt");
            }
            turnTxt = new TurnTextUI(Find("ruleT"));

            // materialTxt is optional, but RefreshCards writes it without a null check, so
            // RefreshCards must only run when it exists.
            if (Find("materialTxt") != null)
            {
                materialTxt = GetChild<Text>("materialTxt");
            }
        }
        private void ChangeMaterial()
        {
            show10Material = !show10Material;
            RefreshCards();
        }
        /// <summary>
        /// Builds one line per material of ship compositions 21 and 29, each as a quality-styled
        /// name, a colon and the current inventory count. It puts the text into materialTxt.
        /// shipCompose keeps the last composition read.
        /// </summary>
        public void RefreshCards()
        {
            StringBuilder str = new StringBuilder();
            shipCompose = managers.data.ShipData.GetShipCompose(21);
            foreach (var iter in shipCompose.material)
            {
                Param.Item item = managers.data.ItemData.GetItem(iter.itemsn);
                str.Append(DisStyle.GetQualityName(item.name, item.quality));
                str.Append(":");
                str.Append(managers.Proxies.item.GetItemCount(iter.itemsn));
                str.Append(Environment.NewLine);
            }
            shipCompose = managers.data.ShipData.GetShipCompose(29);
            foreach(var iter in shipCompose.material)
            {
                Param.Item item = managers.data.ItemData.GetItem(iter.itemsn);
                str.Append(DisStyle.GetQualityName(item.name, item.quality));
                str.Append(":");
                str.Append(managers.Proxies.item.GetItemCount(iter.itemsn));
                str.Append(Environment.NewLine);
            }
            materialTxt.text = str.ToString();

        }
        /// <summary>
        /// The text entry has its first and last characters removed and is then split on commas.
        /// For example, "[a,b]" becomes "a,b" and then the lines "a" and "b". The text must be at
        /// least two characters long or Substring throws. tips2Idx is saved for the help button.
        /// </summary>
        public void ShowHelp(int tipsIdx, int tips2Idx)
        {
            string tipsTxt = managers.data.TextData.GetTxt(tipsIdx);
            tipsTxt = tipsTxt.Substring(1, tipsTxt.Length - 2);
            string[] strs = tipsTxt.Split(',');
            turnTxt.ShowStr(strs);
            tipsIdx2 = tips2Idx;
        }
        private void ClickHelp()
        {
            string tipsTxt = managers.data.TextData.GetTxt(tipsIdx2);
 
            managers.Proxies.menu.ShowReadMe(tipsTxt);
        }
        /// <summary>
        /// Uses the first VIP entry with onekey_card, in vipList order, as the gate. Below its
        /// level, a notice shows and nothing else happens. If no entry has onekey_card, the check
        /// is skipped. The estimated cost is then shown in a confirmation dialog.
        /// </summary>
        private void ClickAutoCombo()
        {
            var vips = managers.data.VipData.vipList;
            foreach (Param.Vip vip in vips)
            {
                if (vip.onekey_card)
                {
                    if (managers.Proxies.player.vo.vipLevel < vip.level)
                    {
                        Alert.ShowNotice(string.Format(C.c("VIP等级达到{0}即可使用一键合成"), vip.level));
                        return;
                    }
                    break;
                }
            }
            // The estimate is stored so OkAutoCombo can compare the player's money against the
            // same figure the dialog displayed.
            autoCost = pm.OneKeyComboWatch();
            MoneyAlert.Show(string.Format(C.c("自动将所有{0}、{1}货物卡升级为{2}货物卡")
                , DisStyle.GetQualityStr(2, false)
                , DisStyle.GetQualityStr(3, false)
                , DisStyle.GetQualityStr(4, false)),
                OkAutoCombo, null, C.c("确定"), autoCost, 1, null, framework.gui.MonoWapper.LayerDistance.Lv10, true);
        }
        private void OkAutoCombo()
        {
            // Reset runs first so units sitting in slots are returned to their items before the
            // one-key combine.
            Reset();
            // The check is strictly greater, so money equal to autoCost is refused. For example, a
            // cost of 500 with exactly 500 money shows error 17.
            if (managers.Proxies.player.vo.money > autoCost)
            {
                pm.OneKeyCombo();
            }
            else
            {
                Alert.ShowNotice(framework.service.Errors.ReadError(17, null));
            }           
        }
        /// <summary>
        /// 合成成功
        /// </summary>
        private void ComboDone(managers.vo.AwardVo award, int newGoods)
        {
            List<Param.Item> cards = new List<Param.Item>(iconList.Count);
            foreach (FormulaCardTabIcon icon in iconList)
            {
                cards.Add(icon.item.data);
            }
            Param.Item productItem = null;
            foreach (var iter in award.updateItems)
            {
                if (iter.isLost == false)
                    productItem = iter.item.data;
            }
            if(productItem != null)
                managers.Proxies.ani.ShowCombo1(cards, productItem);
            framework.Core.delay.SetTimeOut(() =>
            {
                managers.Proxies.ani.ShowAward(award);
                if(newGoods != 0)
                {
                    managers.Proxies.ani.ShowUnlockGoods(newGoods);
                }
            }, 2f, false);
            Reset();
        }
        /// <summary>
        /// 重置界面
        /// </summary>
        public void Reset()
        {
            // Slot counts are restored first. The needed count is then set per slot: 3 for
            // cardType 81 and 1 otherwise, so it applies even to empty slots.
            foreach(var icon in iconList)
            {
                icon.Reset();
                if(cardType == 81)
                {
                    icon.SetNeedNum(3);
                }
                else
                {
                    icon.SetNeedNum(1);
                }
            }
            money.SetActive(false);
            money.ShowMoney(0);
        }
        /// <summary>
        /// 刷新总价格
        /// </summary>
        private void RefreshCost()
        {
            // For isYY with cardType 81, the price is the same-card cost, or the different-card
            // cost if any two slots hold different itemsn, and it is shown as pearls. For other
            // isYY types, the sorted slot ids select a material formula whose success rate is
            // shown. Otherwise, the price is the per-quality cost times the level, summed over
            // filled slots. For example, 10*5 + 20*2 = 90.
            int count = 0;
            if (isYY)
            {
                if(cardType == 81)
                {
                    count = managers.data.VariableData.UpcapacitySameCost();
                    int itemsn = 0;
                    for (int i = 0; i < iconList.Count; i++)
                    {
                        FormulaCardTabIcon icon = iconList[i];
                        if (icon.item == null)
                        {
                            // In isYY mode, a single empty slot clears the rate text and returns
                            // early. The money display is then left as it was.
                            rateTxt.text = string.Empty;
                            return;
                        }
                        if (itemsn == 0)
                            itemsn = (int)icon.item.item.itemsn;
                        else if (itemsn != icon.item.item.itemsn)
                            count = managers.data.VariableData.UpcapacityDiffCost();
                    }
                    money.ShowPearl(count);
                }
                else
                {
                    count = managers.data.VariableData.MaterialComboCost();
                    int[] ids = new int[iconList.Count];
                    for (int i = 0; i < iconList.Count; i++)
                    {
                        FormulaCardTabIcon icon = iconList[i];
                        if (icon.item == null)
                        {
                            rateTxt.text = string.Empty;
                            return;
                        }
                        ids[i] = (int)icon.item.data.id;
                    }
                    // Sorting makes the lookup ignore slot order. For example, ids 7, 3, 5 become
                    // 3, 5, 7.
                    Array.Sort(ids);
                    Param.FormulaMaterial formulaMaterial = managers.data.FormulaData.GetFormulaMaterial(ids);
                    if (formulaMaterial == null)
                    {
                        rateTxt.text = C.c("合成随机道具");
                    }
                    else
                    {
                        Param.Item item = managers.data.ItemData.GetItem(formulaMaterial.product);
                        rateTxt.text = string.Format(C.c("{0}%的几率合成{1}"), formulaMaterial.succ_rate_out, DisStyle.GetQualityName(item.name, item.quality));
                    }
                    money.ShowMoney(count);
                }
            }
            else
            {
                foreach (FormulaCardTabIcon icon in iconList)
                {
                    if (icon.item != null)
                    {
                        count += managers.data.FormulaData.GetCost((int)icon.item.item.data.quality).cost * icon.item.item.data.level;
                    }
                }
                money.ShowMoney(count);
            }
            // The price display is visible only when the computed cost is positive.
            money.SetActive(count > 0);
        }

        private int tipsIdx2;
        private int autoCost;
        private bool isYY;
        private Text rateTxt;
        private TurnTextUI turnTxt;

        private int cardType;
        private Text materialTxt;
        private Param.Compose shipCompose;
        private bool show10Material = false;

        /// <summary>
        /// cardType 0 is the only case that shows the material text. The combine button is supplied
        /// by the caller, so its action is rebound to this tab each time the tab is shown.
        /// </summary>
        public void Show(int cardType = 0)
        {
            this.cardType = cardType;
            if (materialTxt != null)
            {
                materialTxt.gameObject.SetActive(cardType == 0);
            }
            SetActive(true);
            Reset();
            btn.SetAction(ClickCombo);
        }
        /// <summary>
        /// 点击按钮合成
        /// </summary>
        private void ClickCombo()
        {
            // All slots must be filled. Otherwise a notice appears and nothing is sent. Each entry
            // carries the card's stockId and the slot's needed count.
            List<messages.up.IdNum> idNumList = new List<messages.up.IdNum>();
            foreach (FormulaCardTabIcon icon in iconList)
            {
                if (icon.item == null)
                {
                    Alert.ShowNotice(C.c("请放入卡片"));
                    return;
                }
                messages.up.IdNum idNum = new messages.up.IdNum();
                idNum.id = icon.item.item.stockId;
                idNum.num = icon.needNum;
                idNumList.Add(idNum);
            }
            if (isYY)
            {
                if(cardType == 81)
                {
                    pm.UpCapacityCombo(idNumList);
                }
                else
                {
                    pm.MaterialCombo(idNumList);
                }
            }
            else
            {
                 pm.FreeCombo(idNumList);
            }
            
        }

        public void Close()
        {
            SetActive(false);
            foreach (FormulaCardTabIcon icon in iconList)
            {
                icon.Reset();
            }
        }

        /// <summary>
        /// Also toggles the money label, button and background supplied by the caller, so they
        /// appear and hide together with the tab.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            money.SetActive(bl);
            btn.SetActive(bl);
            bg.gameObject.SetActive(bl);
        }
        /// <summary>
        /// 往槽位里填卡片
        /// </summary>
        public void FillCard(formula.model.FormulaItem item)
        {
            // Only the first empty slot is filled. When all slots are full the card is not placed,
            // but the cost is still refreshed.
            foreach (FormulaCardTabIcon icon in iconList)
            {
                if (icon.item == null)
                {
                    icon.Fill(item);
                    break;
                }
            }
            RefreshCost();
        }
    }
    sealed class FormulaCardTabIcon : Icon
    {
        public formula.model.FormulaItem item;
        private Action refreshCost;
        public int needNum;

        public FormulaCardTabIcon(Action refreshCost, Transform v, int resWidth = 0, int resHeight = 0, Transform txtV = null, Transform faceGroup = null, Transform frontGroup = null)
                       : base(v, resWidth, resHeight, txtV, faceGroup, frontGroup)
        {
            this.refreshCost = refreshCost;
            UseClick();
        }

        /// <summary>
        /// Clicking a filled slot gives its units back to the item and clears the slot. SetNeedNum
        /// is called again after ShowNone to restore the count label.
        /// </summary>
        protected override void OnClickHandler()
        {
            if (item != null)
            {
                item.AddCount(needNum);
                item = null;
                ShowNone();
                refreshCost();
                SetNeedNum(needNum);
            }
        }
        public void Fill(formula.model.FormulaItem item)
        {
            // A card is accepted only if it has at least needNum units. Those units are taken from
            // the item's count while it sits in the slot.
            if (item.count >= needNum)
            {
                this.item = item;
                item.RemoveCount(needNum);
                ShowData(item.item);
                SetNeedNum(needNum);
            }
            else
            {
                Alert.ShowNotice(C.c("数量不足"));
            }
        }
        public void Reset()
        {
            // needNum returns to 1 only when a card was in the slot. Reset in the tab then sets
            // the needed count explicitly.
            if (item != null)
            {
                item.ResetCount();
                item = null;
                ShowNone();
                needNum = 1;
            }
        }
        public void SetNeedNum(int num)
        {
            needNum = num;
            // The needed count is shown on the slot only when more than one unit is required.
            if (num > 1)
            {
                ShowIntro(num.ToString());
            }
            else
            {
                ShowIntro(string.Empty);
            }
        }
    }
}
