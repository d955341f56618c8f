/*
 * Renders one row of the ranking table. The constructor caches the row's text cells by child index
 * and wires a button. ShowData fills the shared columns, picks the button label and action by rank
 * type, fills the type-specific columns, and finally tints the player's own row. QualityVo tallies
 * captain skills by quality, and RankType holds the type values the switches match.
 */
using System;
using System.Collections.Generic;
using framwork.cc;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using framework.gui;
using framework.utils;
using managers;
using static protobufdata.Param;
using managers.data;
using managers.constant;

namespace rank.ui
{
    public class RankItemUI : UIItem
    {
        /// <summary>
        /// Cells are found by child index 0 to 6 under txtList, in column order: rank, name, power,
        /// three type columns, then camp.
        /// </summary>
        public RankItemUI(Transform txtList, Transform btn) : base(txtList)
        {
            xBtn = new XButton(btn, C.c("私聊"), ClickPrivate, Find("btnTxt"));
            txt0 = Txt(0);
            txt1 = Txt(1);
            txt2 = Txt(2);
            txt3 = Txt(3);
            txt4 = Txt(4);
            txt5 = Txt(5);
            txt6 = Txt(6);

        }
        XButton xBtn;
        Text txt0;
        Text txt2;
        Text txt1;
        Text txt5;
        Text txt6;
        Text txt7;
        Text txt4;
        Text txt3;
        messages.down.RankList.RankInfo data;

        private void ClickPrivate()
        {
            Proxies.menu.ShowPrivateMsg(this.data.rolename, this.data.server);
        }
        private void ClickLookShip()
        {
            Proxies.menu.ShowShipInfo(data.roleid, data.assignedId);
        }
        private void ClickLookCaptain()
        {
            Proxies.menu.ShowCaptainInfo(data.roleid, data.assignedId);
        }

        public void ShowData(messages.down.RankList.RankInfo rank, int type)
        {
            data = rank;
            txt0.text = rank.rank.ToString();
            txt1.text = DisStyle.GetRoleName(rank.rolename, rank.server, true, rank.titleId);
            txt6.text = CampType.GetCampName(rank.campid);
            txt2.text = rank.power.ToString();
            // Only the default branch can mark the row as the player's own, which hides the
            // private-message button. The ship and captain view buttons stay visible.
            bool isMySelf = false;
            switch (type)
            {
                case (int)RankType.RANK_BEST_SHIP:
                    xBtn.SetLabel(C.c("查看"));
                    xBtn.SetAction(ClickLookShip);
                    break;
                case (int)RankType.RANK_BEST_CAPTAIN:
                    xBtn.SetLabel(C.c("查看"));
                    xBtn.SetAction(ClickLookCaptain);
                    break;
                default:
                    //判断是否是本人
                    isMySelf = data.rolename==Proxies.player.vo.name&&data.server==Proxies.player.vo.server;
                    xBtn.SetLabel(C.c("私聊"));
                    xBtn.SetAction(ClickPrivate);
                    break;
            }
            xBtn.SetActive(!isMySelf);
            switch (type)
            {
               
                case (int)RankType.RANK_BEST_SHIP:
                    //data.id==0  明显没船
                    Ship ship;
                    if (rank.id != 0)
                    {
                        ship = ShipData.GetShipById(rank.id);
                        txt1.text = DisStyle.GetQualityName(ship.name, ship.quality);
                    }
                    else
                    {
                        txt1.text = string.Empty;
                    }
                   
                    
                    txt3.text = rank.rolename;
                    string cname;
                    // When captainmax.capacity is 1, the captain is named after the role and
                    // styled by the captain's quality. Other capacities go through
                    // ProtobufUtils.GetCaptainName.
                    if(rank.captainmax.capacity == 1)
                    {
                        cname = DisStyle.GetQualityName(rank.rolename, rank.captainmax.quality);
                    }
                    else
                    {
                        cname = ProtobufUtils.GetCaptainName(null, rank.captainmax.id, rank.captainmax.capacity, rank.captainmax.quality);
                    }
                    txt4.text = cname;
                    txt5.text = rank.roleLevel.ToString();
                    break;
                case (int)RankType.RANK_BEST_CAPTAIN:
                    // With an id of 0 the row shows the role's own name styled by rank.quality.
                    // Otherwise it shows the captain name built from id, capacity and quality.
                    if (rank.id == 0)
                    {
                        cname = DisStyle.GetQualityName(rank.rolename, rank.quality);
                    }
                    else
                    {
                        cname = ProtobufUtils.GetCaptainName(null, rank.id, rank.capacity, rank.quality);
                    }
                    txt1.text = cname;
                    txt3.text = rank.rolename;
                    txt5.text = rank.roleLevel.ToString();
                    // Skill ids of 0 are skipped. The rest are counted per quality, sorted from
                    // highest quality down and written as a count plus a short quality text.
                    // Example: qualities 3, 5, 3 give entries (5,1) and (3,2), printed as 1 and
                    // then 2 with their quality texts, each followed by a space.
                    List<QualityVo> list = new List<QualityVo>(10);
                    foreach (int i in rank.kungfulist)
                    {
                        if (i == 0)
                        {
                            continue;
                        }
                        Kungfu k = SkillData.GetSkill(i);
                        QualityVo vo = QualityVo.GetVo(list, k.quality);
                        if (vo != null)
                        {
                            vo.num++;
                        }
                        else
                        {
                            vo = new QualityVo();
                            vo.num = 1;
                            vo.quality = k.quality;
                            list.Add(vo);
                        }
                    }
                    list.Sort((x,y) =>
                    {
                        return y.quality.CompareTo(x.quality);
                    });
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (QualityVo v in list)
                    {
                        sb.Append(v.num + DisStyle.GetSimpleQualityStr(v.quality) + " ");
                    }
                    txt4.text = sb.ToString();
                    break;
                case (int)RankType.RANK_FORCE_ROLEMAX:
                    // Power-rank rows show the strongest ship's name styled by shipmax.quality,
                    // and the strongest captain by the same capacity rule as ship ranks.
                    ship = ShipData.GetShipById(rank.shipmax.id);
                    txt3.text = DisStyle.GetQualityName(ship.name, rank.shipmax.quality);
                    if (rank.captainmax.capacity == 1)
                    {
                        cname = DisStyle.GetQualityName(rank.rolename, rank.captainmax.quality);
                    }
                    else
                    {
                        cname = ProtobufUtils.GetCaptainName(null, rank.captainmax.id, rank.captainmax.capacity, rank.captainmax.quality);
                    }
                    txt4.text = cname;
                    txt5.text = rank.roleLevel.ToString();
                    break;
                case (int)RankType.RANK_MONEY:
                    txt3.text = rank.value.ToString();
                    txt4.text = rank.value2.ToString();
                    txt5.text = rank.roleLevel.ToString();
                    break;
                case (int)RankType.RANK_PK_RANK:
                    txt3.text = rank.value.ToString();
                    txt4.text = rank.value2.ToString();
                    // Win rate is value3 as a percentage of value plus value2, rounded. For
                    // example, value 6, value2 4 and value3 7 give 70%. A zero sum shows 0% rather
                    // than dividing by zero.
                    if (rank.value + rank.value2 == 0)
                    {
                        txt5.text = "0%";
                    }
                    else
                    {
                        long sum = rank.value + rank.value2;
                        txt5.text = Mathf.RoundToInt(rank.value3 * 100f / sum) + "%";
                    }
                    break;
            }
            // Highlighting runs last because it wraps cell text already set above. Its name and
            // server test is the same one the default branch uses for the own-row check.
            if (data.rolename== Proxies.player.vo.name&&data.server== Proxies.player.vo.server)
            {
                for (int i = 0; i < transform.childCount; i++)
                {
                    //最后一个是按钮
                    if(i== transform.childCount - 1)
                    {
                        break;
                    }
                    Txt(i).text = framework.utils.Style.SetColor(Txt(i).text, "#DFAC59");
                }
            }
        }
        /// <summary>
        /// Looks the cell up by child index on each call rather than using the cached fields.
        /// </summary>
        private Text Txt(int idx)
        {
            return transform.GetChild(idx).GetComponent<Text>();
        }

        /// <summary>
        /// The button sits outside the row transform, so it is toggled separately. Rank calls this
        /// before ShowData, which may then hide the button again for the player's own row.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            xBtn.SetActive(bl);
        }
    }
    /// <summary>
    /// Tally of captain skills that share one quality. GetVo finds a list entry by quality with a
    /// linear scan and returns null when none matches.
    /// </summary>
    class QualityVo
    {
        public int quality;
        public int num;
        public static QualityVo GetVo(List<QualityVo> list, int q)
        {
            foreach (QualityVo vo in list)
            {
                if(vo.quality == q)
                {
                    return vo;
                }
            }
            return null;
        }
    }
    /// <summary>
    /// Values are the type ints carried in rank data. Rank's rankType array and ShowData's switches
    /// both rely on them.
    /// </summary>
    enum RankType
    {
        RANK_BEST_CAPTAIN = 4,

        RANK_BEST_SHIP = 3,

        RANK_MONEY = 7,

        RANK_BEST_EMPLOYER = 0,

        RANK_POWER = 1,

        RANK_DEFENDER = 2,

        RANK_PK_RANK = 5,

        RANK_FORCE_ROLEMAX = 6
    }
}
