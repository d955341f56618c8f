/*
 * Shows a panel where the player picks experience cards, either the ship kind or the captain kind
 * depending on isShipExp, and previews which ships or captains those cards would level up.
 * InitFace binds the controls and turns the first card row into a template. OnLive loads the
 * matching cards, clones rows as needed and fills or hides each one. SelectCard is the callback
 * given to every row: it totals the selected experience, runs ShipLvUpCalc over each ship or
 * captain and writes a grouped, sorted summary. UseHandler packs the selected counts into a
 * request for the model, whose useDone callback reruns OnLive.
 */
using uihandler;
using framwork.cc;
using framework.gui;
using framework.utils;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using messages.down;
using UnityEngine.UI;
using messages.up;
using managers;
using ship.model;
using ship.ui;
using DG.Tweening;

namespace ship
{
	public class ShipLvUp : Panel
    {
        //记录ShipLvUpCardItem对象  
        private List<ShipLvUpCardItem> cardList;
        /// <summary>
        /// Text inside the ships view that shows either the prompt from NormalExp or the level-up
        /// summary built by SelectCard.
        /// </summary>
        private Text shipTxt;

        //cards面板
        private RectTransform contentRect;
        /// <summary>
        /// Shared by every card row: each ShipLvUpCardItem receives this same transform, and it is
        /// never cloned.
        /// </summary>
        private Transform faceGroup;
        /// <summary>
        /// Each card row is split across four parallel groups (icon, background, page, text), and
        /// each clone sits under its own group.
        /// </summary>
        private Transform iconGroup;
        private Transform bgGroup;
        private Transform pageGroup;
        //cards面板 end 

        private Transform txtListG;
        /// <summary>
        /// The child at index 0 of each group is the template row that OnLive clones for further
        /// cards.
        /// </summary>
        private Transform baseIcon;
        private Transform baseBg;
        private Transform basePage;
        private Transform baseTxtList;
        //滚动list的每个item高度
        private const float spNum = 135.5f;

        /// <summary>
        /// Model that performs the use requests; its useDone callback is set in InitFace.
        /// </summary>
        ShipLvUpModel pm = new ShipLvUpModel();

        /// <summary>
        /// True for ship experience cards and false for captain cards; it picks the item type, the
        /// texts, the request message and the sort order.
        /// </summary>
        private bool isShipExp;
        private Text tipsTxt;
        public ShipLvUp()
        {
        }
        /// <summary>
        /// isShipExp 为true是舰船经验 false是船长经验
        /// </summary>
        public static ShipLvUp Show(bool isShipExp = true)
        {
            // Show sets isShipExp on the returned panel, after InitPanel has returned.
            ShipLvUp fight = Panel.InitPanel<ShipLvUp>("shiplvup", MonoWapper.LayerDistance.Lv2);
            fight.isShipExp = isShipExp;
            return fight;
        }
        protected override void InitFace()
        {
            // After a use completes, UseDone reruns OnLive, so the card list and the counts
            // reflect the stock that is left.
            pm.useDone = UseDone;
            SetTitle(C.c("使用经验卡"));

            base.SetVisible(true, false);
            new XButton(Find("btn"), C.c("使用"), UseHandler, Find("btnTxt"));
            tipsTxt = GetChild<Text>("tips");

            Text txt = GetChild<Text>("expTitle");
            txt.text = C.c("使用效果");
            txt = GetChild<Text>("ships/view/content/txt");
            shipTxt = txt;

            txt = GetChild<Text>("helpTxt");
            txt.text = C.c("如何获得经验卡");
            GetChild<Button>("helpBtn").onClick.AddListener(ClickHelp);
            cardList = new List<ShipLvUpCardItem>();

            Transform f = Find("cards/view/content");
            contentRect = f.GetComponent<RectTransform>();

            faceGroup = f.Find("faceGroup");
            iconGroup = f.Find("iconGroup");
            bgGroup = f.Find("bgGroup");
            pageGroup = f.Find("pageGroup");

            txtListG = f.Find("txtListG");

            // GetChild(0) expects each group to already hold one child, which acts as the
            // template.
            baseIcon = iconGroup.GetChild(0);
            baseBg = bgGroup.GetChild(0);
            basePage = pageGroup.GetChild(0);
            baseTxtList = txtListG.GetChild(0);

            // The template itself becomes cardList[0], so OnLive starts cloning from index 1.
            ShipLvUpCardItem item = new ShipLvUpCardItem(baseTxtList, baseIcon,
                                                     baseBg,
                                                     basePage,
                                                     faceGroup, SelectCard);
            cardList.Add(item);
        }
        private void ClickHelp()
        {
            ExpCardHelp.Show();
        }
        protected override void OnLive()
        {
            // The tip and the item type both follow isShipExp, so the panel shows either ship
            // cards or captain cards, never both.
            tipsTxt.text = isShipExp ? C.c("使用后,所有舰船都能获得经验") : C.c("使用后,所有船长都能获得经验");
            NormalExp();
            List<UpdateItem> items = managers.Proxies.item.GetItemByType(isShipExp ? managers.constant.ItemType.typeExpCard : managers.constant.ItemType.typeExpCaptainCard, false);
            int len = items.Count;
            // The scroll content height is the card count times spNum; for example, 4 cards give 4
            // × 135.5 = 542.
            contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, len * spNum);
            // Cards are sorted in ascending quality, so lower-quality cards take the top rows.
            items.Sort((x, y) =>
            {
                return x.data.quality.CompareTo(y.data.quality);
            });
            // Rows are only created when there are not enough, never destroyed. With 1 row and 3
            // cards, the loop builds rows at i = 1 and i = 2, offset by -135.5 and -271 from the
            // template.
            for (int i = cardList.Count; i < len; i++)
            {
                float yy = (-i) * spNum;
                Transform itemIconTrans = Instantiate(baseIcon, iconGroup);
                Transform itemBgTrans = Instantiate(baseBg, bgGroup);
                Transform itemTxtTrans = Instantiate(baseTxtList, txtListG);
                Transform itemPageTrans = Instantiate(basePage, pageGroup);

                itemIconTrans.localPosition = new Vector3(baseIcon.localPosition.x, baseIcon.localPosition.y + yy, 0);
                itemBgTrans.localPosition = new Vector3(baseBg.localPosition.x, baseBg.localPosition.y + yy, 0);
                itemTxtTrans.localPosition = new Vector3(baseTxtList.localPosition.x, baseTxtList.localPosition.y + yy, 0);
                itemPageTrans.localPosition = new Vector3(basePage.localPosition.x, basePage.localPosition.y + yy, 0);

                ShipLvUpCardItem item = new ShipLvUpCardItem(itemTxtTrans, itemIconTrans,
                                                             itemBgTrans,
                                                             itemPageTrans,
                                                             faceGroup, SelectCard);


                cardList.Add(item);
            }

            // Rows beyond the current card count are closed rather than removed, so they can be
            // reused on a later refresh.
            for (int i = 0; i < cardList.Count; i++)
            {
                ShipLvUpCardItem item = cardList[i];
                if (items.Count > i)
                {
                    item.Refresh(items[i]);
                }
                else
                {
                    item.Close();
                }
            }
        }

        private void UseDone()
        {
            OnLive();
        }

        private void NormalExp()
        {
            shipTxt.text = isShipExp ? C.c("请在右侧添加船只卡") : C.c("请在右侧添加船长卡");
        }

        private void UseHandler()
        {
            // This initial list is replaced by the message's own stocklist below, so each entry
            // added goes straight into the request being built.
            List<messages.up.IdNum> stocklist = new List<messages.up.IdNum>(20);
            messages.up.UseShipExp shipExp = null;
            messages.up.UseCaptainExp captainExp = null;
            if (isShipExp)
            {
                shipExp = new messages.up.UseShipExp();
                stocklist = shipExp.stocklist;
            }
            else
            {
                captainExp = new messages.up.UseCaptainExp();
                stocklist = captainExp.stocklist; ;
            }

            foreach (ShipLvUpCardItem item in cardList)
            {
                // Only rows with a positive selected count are sent; each entry pairs the card's
                // stockId with that count.
                if (item.Num > 0)
                {
                    messages.up.IdNum idnum = new messages.up.IdNum();
                    idnum.id = item.card.stockId;
                    idnum.num = item.Num;
                    stocklist.Add(idnum);
                }
            }
            // If nothing was selected, no request is made and a notice asks the player to choose a
            // card.
            if (stocklist.Count > 0)
            {
                if (isShipExp)
                {
                    pm.UseShipExp(shipExp);
                }
                else
                {
                    pm.UseCaptainExp(captainExp);
                }
            }
            else
            {
                Alert.ShowNotice(C.c("请选择经验卡"));
            }
        }

        private void SelectCard()
        {
            // The preview uses the total experience of all selected rows, summed from Exp for
            // ships or ExpCaptain for captains.
            int exp = 0;
            if (isShipExp)
            {
                exp = cardList.Sum(cardItem => cardItem.Exp);
            }
            else
            {
                exp = cardList.Sum(cardItem => cardItem.ExpCaptain);
            }


            // With no card selected, the text goes back to the prompt and no calculation runs.
            if (exp == 0)
            {
                NormalExp();
                return;
            }
            Dictionary<string, List<ShipLvUpCalc>> normalShips = new Dictionary<string, List<ShipLvUpCalc>>();
            if (isShipExp)
            {
                for (int i = 0; i < managers.Proxies.ship.shiplist.Count; i++)
                {
                    ShipDetail data = managers.Proxies.ship.shiplist[i];
                    // Each ship is tested against the full total; only ships whose calculation
                    // reports isChanged enter the summary.
                    ShipLvUpCalc shipLvUpCalc = new ShipLvUpCalc(data, null, exp);
                    if (shipLvUpCalc.isChanged)
                    {
                        // Ships are grouped by data id and resulting level. For example, two ships
                        // with id 12 that would both reach level 30 share the key "12_30" and are
                        // shown as one line with a count of 2.
                        string key = shipLvUpCalc.data.id + "_" + shipLvUpCalc.level;
                        if (!normalShips.ContainsKey(key))
                        {
                            normalShips[key] = new List<ShipLvUpCalc>();
                        }
                        normalShips[key].Add(shipLvUpCalc);
                    }
                }
            }
            else
            {
                for (int i = 0; i < managers.Proxies.captain.captainlist.Count; i++)
                {
                    CaptainInfo data = managers.Proxies.captain.captainlist[i];
                    ShipLvUpCalc shipLvUpCalc = new ShipLvUpCalc(null, data, exp);
                    if (shipLvUpCalc.isChanged)
                    {
                        // Captains are grouped through GetKey instead of the id_level key built
                        // for ships.
                        string key = shipLvUpCalc.GetKey(isShipExp);
                        if (!normalShips.ContainsKey(key))
                        {
                            normalShips[key] = new List<ShipLvUpCalc>();
                        }
                        normalShips[key].Add(shipLvUpCalc);
                    }
                }
            }


            // Experience was selected but nobody would change, so the text tells the player to add
            // more cards.
            if (normalShips.Count == 0)
            {
                shipTxt.text = isShipExp ? C.c("没有船只可以升级\n请在右侧继续添加船只卡") : C.c("没有船长可以升级\n请在右侧继续添加船长卡");
                return;
            }
            List<ShipLvUpCalcVo> list = new List<ShipLvUpCalcVo>(normalShips.Count);
            foreach (List<ShipLvUpCalc> ships in normalShips.Values)
            {
                // Every entry in a group shares the same key, so the first entry supplies data,
                // level and captain, and the list size becomes the count.
                ShipLvUpCalcVo vo = new ShipLvUpCalcVo();
                vo.data = ships[0].data;
                vo.count = ships.Count;
                vo.level = ships[0].level;
                vo.captain = ships[0].captainData;
                list.Add(vo);
            }
            if (isShipExp)
            {
                list.Sort(SortVo);
            }
            else
            {
                list.Sort(SortVo2);
            }
            // The ship format takes count, name and level. The captain format takes only name and
            // level, because its vo.count is not shown.
            var format = isShipExp ? C.c(" {0} 艘{1}可升到 {2} 级") : C.c("{0} 可升到 {1} 级");
            string str = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                ShipLvUpCalcVo vo = list[i];
                
                if (isShipExp)
                {
                    str += string.Format(format,
                               vo.count.ToString().SetColor("#00FF00"),
                                DisStyle.GetQualityName(vo.data.name, vo.data.quality),
                                vo.level.ToString().SetColor("#00FF00"));
                }
                else
                {
                    str += string.Format(format,
                               ProtobufUtils.GetName(vo.captain, true),
                                vo.level.ToString().SetColor("#00FF00"));

                }
                // Each group becomes one line of the summary.
                str += "\n";
            }
            this.shipTxt.text = str;
        }
        /// <summary>
        /// Captain lines are ordered by quality from high to low, then by level from high to low.
        /// For example, quality 3 at level 10 comes before quality 2 at level 40.
        /// </summary>
        private int SortVo2(ShipLvUpCalcVo x, ShipLvUpCalcVo y)
        {
            if (y.captain.quality == x.captain.quality)
            {
                if (y.level == x.level)
                {
                    return 0;
                }
                else
                {
                    return y.level - x.level;
                }
            }
            else
            {
                return y.captain.quality - x.captain.quality;
            }
        }
        /// <summary>
        /// Ship lines are ordered by grade from high to low, then by data id from high to low, then
        /// by level from high to low, using the difference of the values as the comparison result.
        /// </summary>
        private int SortVo(ShipLvUpCalcVo x, ShipLvUpCalcVo y)
        {
            if (y.data.grade == x.data.grade)
            {
                if (y.data.id == x.data.id)
                {
                    if (y.level == x.level)
                    {
                        return 0;
                    }
                    else
                    {
                        return y.level - x.level;
                    }
                }
                else
                {
                    return y.data.id - x.data.id;
                }
            }
            else
            {
                return y.data.grade - x.data.grade;
            }
        }
    }

}
