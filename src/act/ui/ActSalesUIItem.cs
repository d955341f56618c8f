/*
 * Renders one reward row of a timed activity: a set of award icons, a status line and two buttons,
 * one that opens the mall and one that claims the award. Show fills the row for a progress-based
 * award and keeps the activity and award so the claim button can use them. ShowRank fills it for a
 * ranking entry and hides both buttons. Claiming goes through the model's TimedTongbaoAward, whose
 * reply updates the stored status and then runs the callback given at construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using messages.down;
using framwork.cc;
using framework.utils;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using uihandler.vo;
using act.model;
using managers;
using managers.data;


namespace act.ui
{

    class ActSalesUIItem : UIItem
    {
        public List<Icon> iconList;

        private ActModel pm;

        public int idx;
        private Text statusTxt;

        private XButton btn1;
        private XButton btn0;

        private Transform btnT;
        private Transform bgT;

        private TimedActUI.TimedActInfo currAct;
        private TimedTongbaoWatch.AwardInfo awardInfo;

        private Action getAwardCall;

        /// <summary>
        /// The children of iconTxt are paired by index with the children of iconListT, so iconTxt
        /// needs at least as many children as iconListT. Each icon is built at 80 by 80.
        /// </summary>
        public ActSalesUIItem(int idx, Transform iconListT, Transform txtT, Transform btnT, Transform bgT, Transform faceGroup, Transform frontGroup, ActModel pm, Action getAwardCall)
            : base(txtT)
        {
            this.idx = idx;
            this.getAwardCall = getAwardCall;
            this.pm = pm;
            this.bgT = bgT;
            this.iconList = new List<Icon>(iconListT.childCount);
            Transform iconTxtT = Find("iconTxt");
            for (int i = 0; i < iconListT.childCount; i++)
            {
                Icon icon = new Icon(iconListT.GetChild(i), 80, 80, iconTxtT.GetChild(i), faceGroup, frontGroup);
                iconList.Add(icon);
            }
            this.btnT = btnT;
            // btn0 sends the player to the mall to make progress, and btn1 claims an award that is
            // ready.
            btn0 = new XButton(btnT.Find("btn0"), C.c("立即前往"), ClickGuide, Find("txt0"));
            btn1 = new XButton(btnT.Find("btn1"), C.c("领取"), ClickGet, Find("txt1"));
            statusTxt = GetChild<Text>("statusTxt");
        }

        /// <summary>
        /// Icons are hidden whether bl is true or false. Show and ShowRank call this before
        /// DisStyle.ShowAwardIcons, so every row starts with cleared icons before its award is
        /// drawn.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            btnT.gameObject.SetActive(bl);
            bgT.gameObject.SetActive(bl);
            foreach (Icon icon in iconList)
            {
                icon.SetActive(false);
            }
        }
        private void ClickGuide()
        {
            managers.Proxies.menu.ShowMall(1, 0);
        }

        private void ClickGet()
        {
            // Uses the activity and award kept by the last Show call. ShowRank hides this button,
            // so rank rows never reach here.
            pm.TimedTongbaoAward(currAct.id,this.awardInfo.id,AwardDone);

        }

        /// <summary>
        /// Applies the status from the claim reply. A status of 1 shows the claim button, and 2
        /// marks the award as claimed with no button. Any other value leaves the text and buttons
        /// as they were, but getAwardCall still runs.
        /// </summary>
        private void AwardDone(int status)
        {
            awardInfo.status = status;

            if (this.awardInfo.status == 1)
            {
                statusTxt.text = C.c("可领取");
                btn1.SetActive(true);
                btn0.SetActive(false);
            }
            else if (this.awardInfo.status == 2)
            {
                statusTxt.text = C.c("已领取");
                btn1.SetActive(false);
                btn0.SetActive(false);
            }

            getAwardCall();
        }

        public void Show(TimedActUI.TimedActInfo currAct, TimedTongbaoWatch.AwardInfo info)
        {
            this.SetActive(true);
            this.currAct = currAct;
            this.awardInfo = info;

            DisStyle.ShowAwardIcons(new AwardIconVo()
            {
                iconList = this.iconList,
                honor = info.honor,
                feiqian = info.feiqian,
                money = info.money,
                shelly = info.shell,
                pearl = info.pearl,
                items = framework.utils.ProtobufUtils.GetItems(info.item),
                starfish = info.starfish,
                glory = info.glory
            });

            // The status cases match AwardDone. The else branch covers awards that are not ready
            // yet, shows how much is still needed, and offers the go-to-mall button.
            if (info.status == 1)
            {
                statusTxt.text = C.c("可领取");
                btn1.SetActive(true);
                btn0.SetActive(false);
            }
            else if (info.status == 2)
            {
                statusTxt.text = C.c("已领取");
                btn1.SetActive(false);
                btn0.SetActive(false);
            }
            else
            {
                // GetAlert gives an empty template for types other than 13 to 16. In that case the
                // formatted amount is dropped and only the suffix line shows.
                string alert = GetAlert(currAct.type);
                // Remaining amount is target minus progress, floored at zero. For example num 500
                // and total 320 shows 180, while total 600 shows 0 rather than -100.
                int s = info.num - info.total;
                if (s < 0) s = 0;

                statusTxt.text = String.Format(alert, Style.SetColor(s.ToString(), "#00FF00"));
                statusTxt.text += "\n\r" + C.c("即可领取");
                btn1.SetActive(false);
                btn0.SetActive(true);
            }
        }

        /// <summary>
        /// Unlike Show, this leaves awardInfo untouched. Both buttons are hidden, so nothing can be
        /// claimed from a rank row.
        /// </summary>
        public void ShowRank(TimedActUI.TimedActInfo currAct, TimedRankWatch.RankInfo info)
        {
            this.SetActive(true);
            this.currAct = currAct;

            DisStyle.ShowAwardIcons(new AwardIconVo()
            {
                iconList = iconList,
                honor = info.honor,
                feiqian = info.feiqian,
                money = info.money,
                shelly = info.shell,
                items = framework.utils.ProtobufUtils.GetItems(info.item),
                starfish = info.starfish,
                pearl = info.pearl,
                glory = info.glory
            });

            this.btn1.SetActive(false);
            this.btn0.SetActive(false);

            string alert = GetAlert2(currAct.type,info);
            statusTxt.text = alert;
        }

        /// <summary>
        /// Builds up to three lines: the rank, a middle line that depends on the type, and the role
        /// name with its server. Types other than 18 and 19 get no middle line.
        /// </summary>
        private string GetAlert2(int type, TimedRankWatch.RankInfo info)
        {
            StringBuilder str = new StringBuilder();          
            str.Append(String.Format(C.c("当前第{0}名"),info.rank));
            str.Append("\n\r");

            if (type == 18)
            {
                String name;
                // An id of 0 falls back to the role name. Any other id is looked up through
                // CaptainData and shown coloured by info.quality.
                if (info.id == 0)
                {
                    name = info.rolename;
                }
                else
                {
                    name = CaptainData.GetCommando(info.id).name;
                }
                str.Append(DisStyle.GetQualityName(name, info.quality) + "\n\r");
            }
            else if (type == 19)
            {
                // For type 19 the id field itself is printed as the silver-coin profit.
                str.Append(String.Format(C.c("当前获利:{0}银币") + "\n\r", info.id));
            }

            str.Append(DisStyle.GetRoleName(info.rolename, info.server));

            return str.ToString();
        }

        /// <summary>
        /// Returns a format template whose {0} takes the amount still needed. Types 13 and 14 use
        /// the "today" wording, and 15 and 16 use the wording without it.
        /// </summary>
        private static string GetAlert(int type)
        {
            switch (type)
            {
                case 13:
                    return C.c("今日再充值{0}金币");
                case 14:
                    return C.c("今日再消费{0}金币");
                case 15:
                    return C.c("再充值{0}金币");
                case 16:
                    return C.c("再消费{0}金币");
                default:
                    return String.Empty;
            }
        }
    }
}
