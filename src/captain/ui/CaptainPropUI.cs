/*
 * Shows a captain's level and four stat bonuses (life, attack, defense, attack speed) as plain
 * numbers; the labels are written once in the constructor and Show only updates the values.
 */
using uihandler;
using UnityEngine;
using UnityEngine.UI;

namespace captain.ui
{
    public class CaptainPropUI : UIItem
    {
        Text lifeItem;
        Text atkItem;
        Text defItem;
        Text aspdItem;
        Text lvTxt;
        /// <summary>
        /// Children p0 to p3 hold the labels and txt0 to txt3 the matching values.
        /// </summary>
        public CaptainPropUI(Transform transformV) : base(transformV)
        {
            GetChild<Text>("p0").text = framwork.cc.C.c("耐久");
            GetChild<Text>("p1").text = framwork.cc.C.c("攻击");
            GetChild<Text>("p2").text = framwork.cc.C.c("防御");
            GetChild<Text>("p3").text = framwork.cc.C.c("射速");
            GetChild<Text>("t0").text = framwork.cc.C.c("船长等级");
            lifeItem = GetChild<Text>("txt0");
            atkItem = GetChild<Text>("txt1");
            defItem = GetChild<Text>("txt2");
            aspdItem = GetChild<Text>("txt3");
            lvTxt = GetChild<Text>("lvTxt");
        }
        /// <summary>
        /// Values are written with ToString and no formatting, so each field shows exactly as
        /// stored.
        /// </summary>
        public void Show(messages.down.CaptainInfo captain)
        {
            lvTxt.text = captain.level.ToString();
            lifeItem.text = captain.lifeAdd.ToString();
            atkItem.text = captain.attackAdd.ToString();
            defItem.text = captain.defenseAdd.ToString();
            aspdItem.text = captain.aSpdAdd.ToString();
        }
    }
}
