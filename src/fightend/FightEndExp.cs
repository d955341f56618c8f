/*
 * Drives the experience and loot panel shown after a fight; Show opens it only when the fight
 * proxy holds pkEndData. On each OnLive it sets a win, draw or loss title from pkEndData.win (1, 0
 * or anything else) and starts a one-second countdown that closes the panel after 2 or 10 seconds.
 * It also fills up to five captain rows with gained experience and lays the booty out as a
 * horizontal strip of icons, cloning a template icon as needed. Closing, by timer or by button,
 * calls the fight proxy's ShowExpEnd and hides the panel. FightEndExpItem is one captain row.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using framwork.cc;
using managers.data;
using managers;
using messages.down;
using framework.gui;
using framework.utils;
using utils;
using fightend.ui;

namespace fightend
{
    public class FightEndExp : Panel
    {
        Text timeTxt;
        /// <summary>
        /// Countdown lengths in milliseconds; CARIB_TIME applies while Proxies.player.InCarib() is
        /// true.
        /// </summary>
        const int TIME = 2000;
        const int CARIB_TIME = 10000;
        XTimer timer;


        string timeStr;
        List<FightEndExpItem> itemList;

        List<Icon> iconList;


        RectTransform contentRect;
        Transform iconGroup, baseIcon, faceGroup, txtGroup, baseTxt;

        XButton baoBtn;
        FightEndWuziUI wuzi;

        /// <summary>
        /// Horizontal spacing between booty icons, and also the width each icon adds to the scroll
        /// content.
        /// </summary>
        const int spNum = 112;

        public static void Show()
        {
            if (Proxies.fight.pkEndData != null)
            {
                InitPanel<FightEndExp>("fightend", LayerDistance.Lv1);
            }
        }

        protected override void InitFace()
        {
            timeStr = C.c("{0}秒后自动关闭");
            timeTxt = GetChild<Text>("timeTxt");

            var itemIconGroup = Find("itemIconGroup");
            var itemBGGroup = Find("itembg");
            var itemTxtsGroup = Find("itemTxts");
            var faceGroup = Find("faceGroup");
            // There are exactly five rows, each built from child i of three separate groups, so
            // every group needs at least five children.
            itemList = new List<FightEndExpItem>(5);
            for (int i = 0; i < 5; i++)
            {
                var item = new FightEndExpItem(itemTxtsGroup.GetChild(i), itemIconGroup.GetChild(i), itemBGGroup.GetChild(i), faceGroup);
                itemList.Add(item);
            }

            var tGroup = Find("treasure/view/content");
            this.contentRect = tGroup.GetComponent<RectTransform>();

            this.iconGroup = tGroup.Find("iconGroup");
            this.baseIcon = this.iconGroup.GetChild(0);
            this.faceGroup = tGroup.Find("faceGroup");
            this.txtGroup = tGroup.Find("txtGroup");
            this.baseTxt = this.txtGroup.GetChild(0);
            this.iconList = new List<Icon>();
            // The template itself becomes icon 0, and clones are added after it; iconList grows
            // across showings but never shrinks.
            Icon icon = new Icon(baseIcon, 100, 100, baseTxt, this.faceGroup);
            iconList.Add(icon);

            var mono = this.gameObject.AddComponent<MonoFrameObject>();
            this.timer = new XTimer(mono, 1000, OnTimer, false);

            this.baoBtn = new XButton(Find("btn"), string.Empty, Bao, Find("btnTxt"));
            this.wuzi = new ui.FightEndWuziUI(Find("wuzi"));

            this.SetVisible(true, false);

        }



        protected override void OnLive()
        {
            this.wuzi.Refresh();
            Debug.Log("FIGHT_END_EXP");
            this.baoBtn.gameObject.SetActive(true);
            this.baoBtn.SetLabel(C.c("发送战报"));
            if (Proxies.fight.pkEndData == null)
            {
                // OnLive checks for end data again, because the panel can become live after the
                // data is cleared.
                CloseLv(LayerDistance.Lv1);
                return;
            }
            if (Proxies.fight.pkEndData.win == 1)
            {
                SetTitle(C.c("胜利"));
                GetChild<Text>("title").text = C.c("战利品");
            }
            else if(Proxies.fight.pkEndData.win == 0)
            {
                SetTitle(C.c("平局"));
                GetChild<Text>("title").text = C.c("战利品");
            }
            else
            {
                SetTitle(C.c("失败"));
                GetChild<Text>("title").text = C.c("损失");
            }

            timer.Start();
            // Calling OnTimer at once fills the countdown text before the first tick.
            OnTimer();

            List<CaptainInfo> oldCaptains = new List<CaptainInfo>();

            // Captains are taken in master-list order, and ships with captain id 0 are skipped.
            // Row i shows the i-th captain, so any captains past five are not shown.
            var masters = Proxies.ship.GetMasterList();
            foreach (var ship in masters)
            {
                if (ship.captain != 0)
                {
                    oldCaptains.Add(Proxies.captain.GetCaptain(ship.captain));
                }
            }

            int num = this.itemList.Count;
            for (int i = 0; i < num; ++i)
            {
                var item = this.itemList[i];
                if (oldCaptains.Count > i)
                {
                    var old = oldCaptains[i];
                    var upgradeLimited = false;
                    CaptainInfo newCap = new CaptainInfo();
                    // chooseEndData, when present, takes precedence over pkEndData as the source
                    // of updated captains.
                    if (Proxies.fight.chooseEndData != null)
                    {
                        newCap = Proxies.fight.chooseEndData.updateCaptain.FirstOrDefault(info => info.captainid == old.captainid);
                    }
                    else
                    {
                        newCap = Proxies.fight.pkEndData.updateCaptain.FirstOrDefault(info => info.captainid == old.captainid);
                    }
                    int addExp = 0;
                    // With no matching update, addExp stays 0 and upgradeLimited stays false, so
                    // the row still shows +0.
                    if (newCap != null)
                    {
                        upgradeLimited = newCap.upgradeLimited;
                        if (old.level < newCap.level)
                        {
                            // For example, going from level 3 to 5 adds
                            // GetLevelByLv(4).captain_exp and then newCap.addexp. Going from 3 to
                            // 4 runs no loop step and adds only newCap.addexp.
                            for (int j = old.level; j < newCap.level - 1; j++)
                            {
                                addExp += LvData.GetLevelByLv(j + 1).captain_exp;
                            }
                            addExp += newCap.addexp;
                        }
                        else
                        {
                            addExp = newCap.addexp;
                        }
                    }
                    item.Show(item, old, addExp, upgradeLimited);
                }
                else
                {
                    item.SetActive(false);
                }
            }

            // The booty order is chooseEndData goods, then its treasure, then pkEndData.bootyItem;
            // this order is the left-to-right order of the icons.
            List<Booty> boots = new List<Booty>();
            if (managers.Proxies.fight.chooseEndData != null)
            {
                boots = new List<Booty>(managers.Proxies.fight.chooseEndData.updateGoods);
                boots.AddRange(managers.Proxies.fight.chooseEndData.updateTreasure);
            }
         
            if (managers.Proxies.fight.pkEndData.bootyItem.Count > 0)
            {
                boots.AddRange(managers.Proxies.fight.pkEndData.bootyItem);
            }
            // Only indexes past the existing icons are cloned; clone i sits at the template x plus
            // 112 × i, so index 3 is offset by 336.
            for (int i = this.iconList.Count; i < boots.Count; ++i)
            {
                var offX = spNum * i;
                Transform index = GameObject.Instantiate(this.baseIcon, this.iconGroup);
                Transform text = GameObject.Instantiate(this.baseTxt, this.txtGroup);
                index.localPosition = new Vector3(this.baseIcon.localPosition.x + offX, this.baseIcon.localPosition.y, 0);
                text.localPosition = new Vector3(this.baseTxt.localPosition.x + offX, this.baseTxt.localPosition.y, 0);

                Icon icon = new Icon(index, 100, 100, text, this.faceGroup);
                this.iconList.Add(icon);
            }

            num = this.iconList.Count;
            for (int i = 0; i < num; ++i)
            {
                var icon = this.iconList[i];
                if (boots.Count > i)
                {
                    var item = boots[i];
                    icon.SetActive(true);
                    // A non-zero goodsid is shown as goods data; otherwise a minimal UpdateItem
                    // carrying just itemsn is shown.
                    if (item.goodsid != 0)
                    {
                        var goods = GoodsData.GetGoodsById(item.goodsid);
                        icon.ShowData(goods);
                    }
                    else
                    {
                        var itemData = new messages.down.UpdateItem();
                        itemData.itemsn = item.itemsn;
                        icon.ShowData(itemData);
                    }
                    icon.ShowIntro(item.count);
                }
                else
                {
                    icon.SetActive(false);
                }
            }

            // The content width tracks the booty count, for example 3 items give 336, so the strip
            // scrolls only as far as there are icons.
            this.contentRect.sizeDelta = new Vector2(boots.Count * spNum, this.contentRect.sizeDelta.y);
        }

        protected override void OnDead()
        {
            timer.Stop();
        }

        /// <summary>
        /// Hides the button after sending; OnLive shows it again and restores its label for the
        /// next result.
        /// </summary>
        public void Bao()
        {
            managers.Proxies.fight.Bao();
            this.baoBtn.gameObject.SetActive(false);
            this.baoBtn.SetLabel(C.c("已发送"));
        }

        private void OnTimer()
        {
            // InCarib is re-checked on every tick, so the limit follows the player's current
            // state.
            var time = Proxies.player.InCarib() ? CARIB_TIME : TIME;
            int t = time - timer.runningTime;
            // For example, after 1300 ms of a 2000 ms limit, t is 700 and the text shows 1.
            timeTxt.text = string.Format(timeStr, Mathf.RoundToInt(t / 1000f));
            if (t <= 0)
            {
                // The panel is closed before the timer stops; ClickClose hides the object itself
                // rather than going through the base close.
                ClickClose();
                timer.Stop();
            }
        }

        protected override void ClickClose()
        {
            Proxies.fight.ShowExpEnd();
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// Left empty so that clicks on the blocking layer do not close the panel.
        /// </summary>
        public override void ClickBlock()
        {

        }

    }

    public class FightEndExpItem : UIItem
    {

        Transform bg;
        Icon icon;
        Text expTxt;
        Text nameTxt;

        public FightEndExpItem(Transform transformV, Transform iconT, Transform bgT, Transform faceGroup)
           : base(transformV)
        {
            this.bg = bgT;
            this.icon = new Icon(iconT, 100, 100, faceGroup: faceGroup);
            this.nameTxt = GetChild<Text>("name");
            this.expTxt = GetChild<Text>("exp");
        }

        public void Show(FightEndExpItem item, CaptainInfo old, int addExp, bool upgradeLimited)
        {
            this.icon.ShowData(old);
            this.nameTxt.text = DisStyle.GetQualityName(old.GetName(true), old.quality);
            // A level cap replaces the experience text entirely.
            if (upgradeLimited)
            {
                this.expTxt.text = C.c("等级达到上限");
            }
            else
            {
                this.expTxt.text = string.Format(C.c("经验+{0}"), addExp);
            }
            this.SetActive(true);
        }

        /// <summary>
        /// The background and icon live in other groups than the row, so they are toggled here
        /// explicitly.
        /// </summary>
        public override void SetActive(bool bl)
        {  
           base.SetActive(bl);
           this.bg.gameObject.SetActive(bl);
           this.icon.SetActive(bl);

        }
    }
}
