/*
 * Shows one row of a challenge ranking. The base class draws the rank badge or number, and this
 * class adds a camp-prefixed role name, the power value and a challenge button. ShowData must run
 * before the button is clicked, because a click passes the stored row info to the dareAct callback
 * given at construction.
 */
using System;
using UnityEngine;
using uihandler;
using uihandler.tips;

namespace dare.ui
{
    public class DareRankItem : RankIcon
    {
        UnityEngine.UI.Text nameTxt;
        TMPro.TextMeshProUGUI powerTxt;
        Action<messages.down.DareEnter.RankInfo> dareAct;
        messages.down.DareEnter.RankInfo info;
        XButton btn;


        /// <summary>
        /// The button label is passed through framwork.cc.C.c, and clicks go to ClickAttack, which
        /// forwards to dareAct.
        /// </summary>
        public DareRankItem(Transform rankIcon, Transform rankT, Transform nameT, Transform powerT,
            Transform btnT, Transform btnTxtT, Action<messages.down.DareEnter.RankInfo> dareAct):base(rankIcon, rankT)
        {
            nameTxt = nameT.GetComponent<UnityEngine.UI.Text>();
            powerTxt = powerT.GetComponent<TMPro.TextMeshProUGUI>();
            btn = new XButton(btnT, framwork.cc.C.c("挑战"), ClickAttack, btnTxtT);
            this.dareAct = dareAct;
        }

        void ClickAttack()
        {
            dareAct(this.info);
        }

        /// <summary>
        /// 展示挑战者
        /// </summary>
        /// <param name="info"></param>
        public void ShowData(messages.down.DareEnter.RankInfo info)
        {
            this.info = info;
            ShowRank(info.rank);
            // SetActive(true) also shows the button, so it runs before the button's visibility is
            // decided below, which can then hide it on the player's own row.
            SetActive(true);
            nameTxt.text = "(" + managers.constant.CampType.GetCampName((int)info.campid) + ") "
                + DisStyle.GetRoleName(info.rolename, info.server, true, info.titleId);
            powerTxt.text = System.String.Format(info.power.ToString());
            // The button is hidden only when both server and role name match the local player, so
            // a role with the same name on another server still gets it.
            btn.SetActive(info.server != managers.Proxies.player.vo.server
                || info.rolename != managers.Proxies.player.vo.name);//自己隐藏挑战按钮
        }

        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            btn.SetActive(bl);
            nameTxt.gameObject.SetActive(bl);
            powerTxt.gameObject.SetActive(bl);
        }
    }

}
