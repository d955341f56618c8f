/*
 * Shows a list of timed collection exchanges. Each row has a reward, its remaining count, up to
 * five required items with owned/needed counts, an optional price and an exchange button. A row's
 * pieces live in separate sibling groups: two backgrounds, text, icons, button and money. The
 * first child of each group is the template for row 0, and ShowAct clones all six for each extra
 * row, shifted by spY per index. Rows are created on demand and never removed, and surplus rows
 * are hidden. A row's button hands its AwardInfo back to the panel, which sends it to the model
 * with the stored watch id.
 */
using framework.utils;
using framwork.cc;
using System;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using C = framwork.cc.C;

namespace act.ui
{
    public class ActLuckCollectUI : UIItem
    {
        act.model. ActModel pm;

        Transform baseBg0;
        Transform baseBg1;
        Transform baseTxtT;
        Transform baseBtn;
        Transform baseIconT;

        Transform baseMoneyT;

        List<ActLuckCollectUIItem> itemList;

        Transform faceGroup;
        Transform frontGroup;
        /// <summary>
        /// Vertical step between rows; it is negative, so later rows sit lower, and row 2 sits 400
        /// below the template.
        /// </summary>
        const int spY = -200;

        /// <summary>
        /// Extra height for the shown rows, set at the end of ShowAct.
        /// </summary>
        public int offsetH = 0;
        public ActLuckCollectUI(Transform transformV, act.model.ActModel pm) : base(transformV)
        {
            this.pm = pm;
            this.baseBg0 = Find("bgGroup0").GetChild(0);
            this.baseBg1 = Find("bgGroup1").GetChild(0);
            this.baseTxtT = Find("txtGroup").GetChild(0);
            this.baseBtn = Find("btnGroup").GetChild(0);
            this.baseIconT = Find("iconGroup").GetChild(0);

            this.baseMoneyT = Find("moneyGroup").GetChild(0);
            faceGroup = Find("faceGroup");
            frontGroup = Find("frontGroup");

            // Row 0 reuses the template transforms themselves, and its text transform is the row's
            // own root.
            ActLuckCollectUIItem item0 = new ActLuckCollectUIItem(clickAward, baseTxtT, baseBtn, baseIconT, baseBg0, baseBg1, baseMoneyT, faceGroup, frontGroup);
            this.itemList = new List<ActLuckCollectUIItem>();
            this.itemList.Add(item0);
        }

        messages.down.TimedCollectionWatch data;

        public void ShowAct(messages.down.TimedActUI.TimedActInfo currLimitAct, messages.down.TimedCollectionWatch data)
        {
            this.data = data;

            // Starts at the current row count, so repeated calls only add the rows a longer list
            // needs.
            for (int i = itemList.Count; i < data.awardlist.Count; i++)
            {
                var plusBg0 = UnityEngine.Object.Instantiate(baseBg0, baseBg0.parent);
                var plusBg1 = UnityEngine.Object.Instantiate(baseBg1, baseBg1.parent);

                var plusTxt = UnityEngine.Object.Instantiate(baseTxtT, baseTxtT.parent);
                var plusIcon = UnityEngine.Object.Instantiate(baseIconT, baseIconT.parent);
                var plusbtn = UnityEngine.Object.Instantiate(baseBtn, baseBtn.parent);
                var moneyT = UnityEngine.Object.Instantiate(baseMoneyT, baseMoneyT.parent);

                plusBg0.localPosition = utils.UnityUtils.Offset(baseBg0.localPosition, y: spY * i);
                plusBg1.localPosition = utils.UnityUtils.Offset(baseBg1.localPosition, y: spY * i);

                plusTxt.localPosition = utils.UnityUtils.Offset(baseTxtT.localPosition, y: spY * i);
                plusIcon.localPosition = utils.UnityUtils.Offset(baseIconT.localPosition, y: spY * i);
                plusbtn.localPosition = utils.UnityUtils.Offset(baseBtn.localPosition, y: spY * i);
                moneyT.localPosition = utils.UnityUtils.Offset(baseMoneyT.localPosition, y: spY * i);

                ActLuckCollectUIItem plusItem = new ActLuckCollectUIItem(clickAward, plusTxt, plusbtn, plusIcon,
                    plusBg0, plusBg1, moneyT,
                    this.faceGroup, this.frontGroup);
                this.itemList.Add(plusItem);
            }

            // SetActive(true) runs before Show and turns the money label on; Show then sets it
            // again from the price.
            for (int i = 0; i < itemList.Count; i++)
            {
                ActLuckCollectUIItem item = itemList[i];
                if (data.awardlist.Count > i)
                {
                    item.SetActive(true);
                    item.Show(data.awardlist[i]);
                }
                else
                {
                    item.SetActive(false);
                }
            }

            // Example with spY -200: 5 awards give 3*200+50 = 650, 2 give 50, and 1 gives -150.
            this.offsetH = -(data.awardlist.Count - 2) * spY + 50;
            this.SetActive(true);
        }


        /// <summary>
        /// data is the watch from the last ShowAct, so its id is only available after a ShowAct.
        /// </summary>
        void clickAward(messages.down.TimedCollectionWatch.AwardInfo award)
        {
            pm.TimedCollectionAward(data.id, award);
        }
    }

    /// <summary>
    /// One exchange row. Its own transform is the text group, while the other group transforms are
    /// held separately and toggled in SetActive.
    /// </summary>
    internal class ActLuckCollectUIItem : UIItem
    {
        Transform baseBg0;
        Transform baseBg1;
        Transform baseBtn;
        Transform baseIconT;

        List<Icon> icons;

        List<Text> txts;

        Icon awardIcon;
        Text awardTxt;

        messages.down.TimedCollectionWatch.AwardInfo info;
        Action<messages.down.TimedCollectionWatch.AwardInfo> call;
        MoneyLabel money;
        /// <summary>
        /// Argument order is text, button, icon, two backgrounds, money; both callers pass the text
        /// transform first as transformV.
        /// </summary>
        public ActLuckCollectUIItem(Action<messages.down.TimedCollectionWatch.AwardInfo> call, Transform transformV, Transform baseBtn, Transform baseIconT, Transform baseBg0, Transform baseBg1, Transform m, Transform faceGroup, Transform frontGroup) : base(transformV)
        {
            this.baseBtn = baseBtn;
            this.baseIconT = baseIconT;
            this.call = call;
            // The reward icon is a named child of the icon transform, separate from the five
            // indexed requirement icons.
            awardIcon = new Icon(baseIconT.Find("awardIcon"), 100, 100, null, faceGroup, frontGroup);
            awardTxt = GetChild<Text>("numTxt");

            money = new MoneyLabel(m, Find("moneyTxt"));

            int len = 5;

            icons = new List<Icon>(len);
            txts = new List<Text>(len);
            // Fixed at five, so the text transform and the icon transform each need at least five
            // children, paired by index.
            for (int i = 0; i < 5; i++)
            {
                Text txt0 = transformV.GetChild(i).GetComponent<Text>();
                txts.Add(txt0);

                Icon icon0 = new Icon(baseIconT.GetChild(i), 100, 100, null, faceGroup, frontGroup);
                icons.Add(icon0);
            }

            this.baseBg0 = baseBg0;
            this.baseBg1 = baseBg1;



            // The button calls ClickHandler, which passes the AwardInfo stored by the latest Show
            // to the panel's callback.
            var btn = new XButton(baseBtn, C.c("兑换"), ClickHandler, Find("btnTxt"));
        }

        private void ClickHandler()
        {
            call(info);
        }

        public void Show(messages.down.TimedCollectionWatch.AwardInfo info)
        {
            this.info = info;
            messages.down.UpdateItem up = new messages.down.UpdateItem();
            up.itemsn = info.product;
            awardIcon.ShowData(up);
            // Remaining exchanges are limitNum minus usedNum, e.g. 10 and 3 show 7.
            awardTxt.text = string.Format(C.c("剩余:{0}"), (info.limitNum - info.usedNum));

            for (int i = 0; i < icons.Count; i++)
            {
                Icon icon = icons[i];
                Text txt = txts[i];
                // Requirement slot i is filled only when info.item has an entry there; the rest
                // are hidden.
                if (info.item.Count > i)
                {
                    var idNum = info.item[i];

                    messages.down.UpdateItem it = new messages.down.UpdateItem();
                    it.itemsn = idNum.id;
                    icon.ShowData(it);
                    // Owned count comes from the item proxy. The text is green once owned reaches
                    // the need, so 4/5 is red and 5/5 green.
                    var nowNum = managers.Proxies.item.GetItemCount(idNum.id);
                    var str = (nowNum + "/" + idNum.num).SetColor(nowNum >= idNum.num ? "#00FF00" : "#FF0000");
                    // A price above 0 shows the money label with that price and currency;
                    // otherwise the label is hidden. The check runs once per filled requirement
                    // slot.
                    if (info.price > 0)
                    {
                        money.ShowVaule(info.price, info.currency);
                        money.SetActive(true);
                    }
                    else
                    {
                        money.SetActive(false);
                    }
                    txt.text = str;
                    icon.SetActive(true);
                    txt.gameObject.SetActive(true);
                }
                else
                {
                    icon.SetActive(false);
                    txt.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Also toggles the sibling group transforms, since they sit in other groups and not under
        /// the row's own transform.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            baseBg0.gameObject.SetActive(bl);
            baseBg1.gameObject.SetActive(bl);
            baseIconT.gameObject.SetActive(bl);
            baseBtn.gameObject.SetActive(bl);
            money.SetActive(bl);
        }
    }
}
