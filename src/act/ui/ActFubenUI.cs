/*
 * Renders a timed dungeon activity panel and handles its enter button. ShowAct must run first. It
 * stores the watch data and looks up the dungeon config, fills in the pass and boss counts, lays
 * out reward icons with their required-count badges and picks one entry hint from a fixed priority
 * order. ClickEnter reads that stored state again. It then enters directly, offers to buy a
 * missing entry item, shows a VIP requirement alert or warns that today's entries are used up.
 * Both entry paths end in the same GoFuben call and differ only in its boolean flag.
 */
using framework.gui;
using framework.utils;
using framwork.cc;
using System.Collections.Generic;
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace act.ui
{
    public class ActFubenUI : UIItem
    {
        /// <summary>
        /// Own model instance; every GoFuben call from this panel goes through it.
        /// </summary>
        fuben.model.FubenModel pm = new fuben.model.FubenModel();
        Text txt0;
        Text txt1;
        MoneyLabel money;
        Text tipsTxt;
        public ActFubenUI(Transform transformV) : base(transformV)
        {
            money = new MoneyLabel(Find("cost"), Find("costTxt"));
            txt0 = GetChild<Text>("txt0");
            txt1 = GetChild<Text>("txt1");
            tipsTxt = GetChild<Text>("tipsTxt");
            var iconGroup = Find("iconGroup");
            var len = iconGroup.childCount;
            // One Icon per child of iconGroup. ShowAct indexes the bossIcon and bossTxt groups
            // with the same i, so they need at least this many children.
            iconList = new List<Icon>(len);
            var faceGroup = Find("faceGroup");
            var frontGroup = Find("frontGroup");

            for (int i = 0; i < len; i++)
            {
                Icon icon = new Icon(iconGroup.GetChild(i), 100, 100, null, faceGroup, frontGroup);
                iconList.Add(icon);
            }
            shellGetBtn = new XButton(Find("shellBtn"), C.c("获得贝壳"), ClickGetShell, Find("shellBtnTxt"));

            enterBtn = new XButton(Find("enterBtn"), C.c("进入副本"), ClickEnter, Find("enterTxt"));

            statusTxt = GetChild<Text>("statusTxt");
            shellTxt = GetChild<Text>("shellTxt");
            timesTxt = GetChild<Text>("timesTxt");
        }

        bool isFirst;
        List<Icon> iconList;
        Text shellTxt;
        Text timesTxt;
        protobufdata.Param.Fuben fuben;
        XButton shellGetBtn;
        XButton enterBtn;
        Text statusTxt;
        messages.down.FubenWatch fbdata;

        public void ShowAct(messages.down.TimedActUI.TimedActInfo act, messages.down.FubenWatch data)
        {
            this.fbdata = data;
            // act.value is the dungeon key. The config returned here is kept for ClickEnter,
            // OkEnter and BuyEnter, so those need a prior ShowAct.
            fuben = managers.data.FubenData.GetFuben(act.value);
            timesTxt.text = managers.Proxies.player.vo.fbnum.ToString();
            shellTxt.text = DisStyle.GetSimpleNum(managers.Proxies.player.vo.shell);
            shellTxt.gameObject.SetActive(false);
            // Boss count reached for the current pass number; rewards that need more than this are
            // grayed below.
            var nowNum = managers.data.FubenData.GetFubenBossNum(fuben, data.passNum);

            isFirst = data.isFirst;
            txt0.text = data.passNum.ToString();
            txt1.text = nowNum.ToString();
            var bossIconGroup = Find("bossIcon");
            var bossIconTxtGroup = Find("bossTxt");
            for (int i = 0; i < iconList.Count; i++)
            {
                Icon icon = iconList[i];
                var bg = bossIconGroup.GetChild(i).GetComponent<Image>();
                var n = bossIconTxtGroup.GetChild(i).GetComponent<Text>();
                // Slot i is used only when the config lists at least i+1 rewards; otherwise the
                // icon, badge and background are all hidden.
                var plus = fuben.lost.Count > i;
                icon.SetActive(plus);
                if (plus)
                {
                    var idNum = fuben.lost[i];
                    messages.down.UpdateItem it = new messages.down.UpdateItem();
                    it.itemsn = idNum.id;
                    icon.ShowData(it);
                    // A reward with num 0 gets no badge or background; with num above 0 the badge
                    // shows that number.
                    n.gameObject.SetActive(idNum.num > 0);
                    bg.gameObject.SetActive(idNum.num > 0);
                    if (idNum.num > 0)
                    {
                        n.text = idNum.num.ToString();
                    }
                    // Example: nowNum 3 and num 5 grays both the background and the icon; num 3 or
                    // 0 stays in color.
                    var gray = idNum.num > nowNum;
                    framework.utils.Style.SetGray(bg, gray, false);
                    icon.SetGray(gray);

                }
                else
                {
                    n.gameObject.SetActive(false);
                    bg.gameObject.SetActive(false);
                }
            }

            money.SetActive(false);
            // Status 1 shows the enter button; any other status hides it and shows statusTxt
            // instead, with 0 as upcoming and every other value as ended.
            var canEnter = act.status == 1;
            enterBtn.SetActive(canEnter);
            shellGetBtn.SetActive(false);
            statusTxt.gameObject.SetActive(!canEnter);
            enterBtn.SetActive(canEnter);
            tipsTxt.gameObject.SetActive(canEnter);

            if (canEnter)
            {
                tipsTxt.gameObject.SetActive(true);
                // Only the first matching hint is shown: first entry, then a missing VIP level,
                // then remaining free entries, then the entry item when currency is 0. Only if
                // none of these apply is the cost label shown, and it replaces the hint text.
                if (data.isFirst)
                {
                    tipsTxt.text = C.c("首次进入免费");
                }
                else if (fuben.require_vip > managers.Proxies.player.vo.vipLevel)
                {
                    tipsTxt.text = string.Format(C.c("需要VIP等级达到{0}能进入"), fuben.require_vip.ToString().SetColor("#00FF00"));
                }
                else if(data.freenum> 0)
                {
                    tipsTxt.text = string.Format(C.c("VIP{0}可免费进入{1}次"), managers.Proxies.player.vo.vipLevel, data.freenum.ToString().SetColor("#00FF00"));
                }
                else if (data.currency == 0)
                {
                    // Shows the entry item's name with data.fbitemNum, formatted as 1/{fbitemNum}.
                    tipsTxt.text = string.Format(C.c("需要{0}(1/{1})"), managers.data.ItemData.GetItem(data.fbitemsn).GetName(), data.fbitemNum);
                }
                else
                {
                    money.ShowVaule(data.cost, data.currency);
                    money.SetActive(true);
                    tipsTxt.gameObject.SetActive(false);
                }

            }
            else
            {
                statusTxt.text = act.status == 0 ? C.c("活动即将开始") : C.c("活动已结束");
            }

            SetActive(true);

        }

        /// <summary>
        /// Decides using fbdata and fuben from the last ShowAct. With currency 0 only the item
        /// count matters; the first-entry and VIP checks below apply only when currency is nonzero.
        /// </summary>
        private void ClickEnter()
        {
            if (fbdata.currency == 0)
            {
                // No entry item: the purchase prompt's confirm action is BuyEnter, which passes
                // true to GoFuben, and the price shown is the item's price_tongbao.
                if (fbdata.fbitemNum == 0)
                {
                    var item =managers.data.ItemData.GetItem( fbdata.fbitemsn);
                    var name = item.name.GetQualityName(item.quality);
                    MoneyAlert.Show(string.Format(C.c("{0}不足，是否立即购买并进入？"),name),BuyEnter,null, C.c("仍然进入"), item.price_tongbao, 3,null,MonoWapper.LayerDistance.Lv10,true);
                }
                else
                {
                    OkEnter();
                }
            }
            else
            {
                if (isFirst)
                {
                    OkEnter();
                }
                else if (fuben.require_vip > managers.Proxies.player.vo.vipLevel)
                {
                    var str = string.Format(C.c("需要VIP等级达到{0}能进入"), fuben.require_vip.ToString().SetColor("#00FF00"));
                    // VIP level too low: an alert only, with no entry callback attached.
                    Alert.Show(str, null, null, null, null, null, MonoWapper.LayerDistance.Lv10);
                }
                else if (managers.Proxies.player.vo.fbnum == 0)
                {
                    // Out of entries: the prompt's confirm goes to OkEnter, with fbnumTongbao
                    // shown as the price.
                    MoneyAlert.Show(C.c("今日进入次数已用尽"), OkEnter, null, C.c("仍然进入"), managers.Proxies.player.vo.fbnumTongbao, 3, null, MonoWapper.LayerDistance.Lv10, true);
                }
                else
                {
                    OkEnter();
                }
            }
        }
        /// <summary>
        /// Plain entry; the false flag separates it from BuyEnter's buy-and-enter call.
        /// </summary>
        private void OkEnter()
        {
            pm.GoFuben(fuben.id,false);
        }
        private void BuyEnter()
        {

            pm.GoFuben(fuben.id, true);
        }

        private void ClickGetShell()
        {
            // Opens the mall with the fixed arguments (0, 1).
            managers.Proxies.menu.ShowMall(0, 1);
        }
    }

}
