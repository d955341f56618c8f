using com.jallevia.events;
using framework.mvc;
using messages;
using messages.down;
using messages.up;
using ReadMail = messages.down.ReadMail;
using service.events;
using uihandler;
using utils;
using System;
using System.Text;
using framwork.cc;
using framework.utils;
using managers.constant;
using System.Collections.Generic;
using managers.data;
using UnityEngine;

namespace managers
{
    /// <summary>
    /// Tracks unread mail counts and builds the localized title and body of system mails from a
    /// numeric doc code.
    /// </summary>
    public class MailProxy : Model
    {
        /// <summary>
        /// Event names double as the dispatched strings, so listeners must use these constants.
        /// </summary>
        public const string MAIL_UNREAD_UPDATE = "更新提示未读邮件";
        public const string MAIL_UPDATE = "更新邮件状态";

        public MailProxy()
        {

        }

        public void Init()
        {
            conn.AddEventListener(CMD.MailUpdate, UpdateMail);
        }

        /// <summary>
        /// Both counts are stored before the events fire, so listeners read the new values.
        /// </summary>
        private void UpdateMail(com.jallevia.events.Event e)
        {
            messages.down.MailUpdate m = (e as RecvEvent).param as messages.down.MailUpdate;
            Proxies.player.vo.roleUnread = m.roleUnread;
            Proxies.player.vo.sysUnread = m.sysUnread;
            DispatchEvent(MAIL_UPDATE);
			DispatchEvent(MAIL_UNREAD_UPDATE);
        }

        public void ChangeUnRead(int sys, int role)
        {
            Proxies.player.vo.roleUnread = role;
            Proxies.player.vo.sysUnread = sys;
            DispatchEvent(MAIL_UNREAD_UPDATE);
        }
        /// <summary>
        /// Doc 0 means a free-text mail, so the server text is used as it is. Unknown codes give an
        /// empty title. Codes here must match those in GetContent.
        /// </summary>
        public string GetTitle(int doc, string text)
        {
            switch (doc)
            {
                case 0:
                    return text;
                case 1:
                    return C.c("仓库空间不足");
                case 2:
                    return C.c("贸易战奖励");
                case 3:
                    return C.c("贸易战惜败");
                case 4:
                    return C.c("每日返利");
                case 5:
                    return C.c("公海PK战斗失败");
                case 6:
                    return C.c("排名战名次下降");
                case 7:
                    return C.c("公海BOSS击杀奖励");
                case 8:
                    return C.c("公海BOSS赏金");
                case 9:
                    return C.c("排名赛活动结果");
                case 10:
                    return C.c("船长排名活动结果");
                case 11:
                    return C.c("限时贸易活动结果");
                case 12:
                    // This title is returned as it is, without going through C.c.
                    return "账号绑定奖励";
                case 13:
                    return C.c("新玩家福利");
                case 14:
                    return C.c("你被雇佣了！");
                case 15:
                    return C.c("玩家佣兵已离开");
                case 16:
                    return C.c("加勒比佣兵已离开");
                case 17:
                    return C.c("海星自动兑换");
                case 18:
                    return C.c("BOSS活动伤害战报");
                case 19:
                    return C.c("BOSS活动击杀战报");
                case 20:
                    return C.c("天降福利啦！");
                case 21:
                    return C.c("竞争城主参战费");
                case 22:
                    return C.c("城市陷落！");
                case 23:
                    return C.c("竞争城主成功！");
                case 24:
                    return C.c("竞争城主惜败");
                case 25:
                    return C.c("加勒比天梯奖励");
                case 26:
                case 27:
                    return C.c("活动返利");
                case 28:
                    return C.c("限时礼包奖励");
                case 29:
                    return C.c("大礼包奖励");
                case 30:
                    return C.c("争霸小组赛奖励");
                case 31:
                    return C.c("争霸八强赛奖励");
                case 32:
                    return C.c("小组赛被击败！");
                case 33:
                    return C.c("本周争霸赛结果");
                default:
                    return string.Empty;
            }
        }

        public string GetContent(int doc, string content, ReadMail.Param data, ReadMail info)
        {
            // A camp name is looked up only for a positive campid; otherwise it stays empty in the
            // messages that use it.
            string campName = string.Empty;
            if (data.campid > 0)
                campName = CampType.GetCampName(data.campid);
            switch (doc)
            {
                case 0:
                    return content;
                case 1:
                    return C.c("你的仓库空间不足，道具没有正常进入仓库中。请确保仓库空间足够后，领取附件中的道具，进入仓库。");
                case 2:
                    return string.Format(C.c("你今天获利{0}，排名第{1}，为{2}势力在贸易战中的胜利立下不可磨灭的功勋！你获得了贸易战奖励，请查收附件！"),
                        data.num, data.num2, campName);
                case 3:
                    return string.Format(C.c("你今天获利{0}，排名第{1}，虽然{2}势力在贸易战中失败，但你的表现为大家带来了胜利的希望！你获得了贸易战奖励，请查收附件！"),
                        data.num, data.num2, campName);
                case 4:
                    // One line per rebate item. The remaining days are added only when num2 is
                    // above 0.
                    string text = string.Empty;
                    for (int i = 0; i < data.ext.Count; i++)
                    {
                        SIdNumNum item = data.ext[i];
                        text += string.Format(C.c("你购买的{0}返利{1}金币"), item.id, item.num, item.num2);
						if (item.num2 > 0)
						{
							text += string.Format(C.c(",剩余{0}天"), item.num2);
						}
						text += "\n\r";
						
                    }
                    return text;
                case 5:
                    text = C.c("{0}你在和{1}的战斗中失败！");
                    // data.time is in seconds and is turned into milliseconds for the converter.
                    DateTime date = TimeFormatter.ConvertIntDateTime(data.time * 1000L);
                    text = string.Format(text, date.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r", DisStyle.GetRoleName(data.rolename, null));

                    // Taken items are listed first and goods after them, joined by a comma when
                    // both exist.
                    if (data.goodslist.Count > 0 || data.itemlist.Count > 0)
                    {
                        string itemstr = NoticeProxy.GetItemList(data.itemlist);
						
                        if (data.goodslist.Count > 0)
                        {
                            string goodsstr = NoticeProxy.GetGoodses(data.goodslist);                      
                            if (data.itemlist.Count > 0)
                            {
                                itemstr = itemstr + "," + goodsstr;
                            }
                            else
                            {
                                itemstr = goodsstr;
                            }
                            
                        }
						text += string.Format(C.c("{0}抢走了{1}!"), DisStyle.GetRoleName(data.rolename, null), itemstr);
                    }
                    return text;
                case 6:

                    date = TimeFormatter.ConvertIntDateTime(data.time * 1000L);
                    text = string.Format(C.c("{0} ({1}){2}在排名战中战胜了你,你现在是第{3}名!"),
                    date.ToString("yyyy-MM-dd HH:mm:ss"),
                    CampType.GetCampName(data.campid),
                    DisStyle.GetRoleName(data.rolename, null),
                    data.num);

                    return text;
                case 7:

                    protobufdata.Param.Activity act = ActData.GetAct(data.id);
                    string src = FubenData.GetNpcName(data.num).name;
                    src = string.Format(C.c("{0}{1}世"), src, data.num2);
                    StringBuilder sb = new StringBuilder();
                    if (act == null)
                    {
                        sb.Append(string.Format(C.c("你击杀了公海BOSS-{0}!"), src));
                    }
                    else
                    {
                        sb.Append(string.Format(C.c("你在{0}的活动中击杀了公海BOSS-{1}!"), act.name, src));
                    }

                    sb.Append("\n\r");

                    sb.Append(C.c("请在附件中查收奖励!"));
                    return sb.ToString();
                case 8:
                    act = ActData.GetAct(data.id);
                    sb = new StringBuilder();

                    string currency_name = CurrencyType.GetName(data.currency);
                    if (act != null)
                    {
                        sb.Append(string.Format(C.c("本次{0}活动累计击杀了{1}个BOSS,总赏金{2}{3}!"), act.name, data.num, data.num2,currency_name));
                    }
                    else
                    {
                        sb.Append(string.Format(C.c("本次{0}活动累计击杀了{1}个BOSS,总赏金{2}{3}!"), string.Empty, data.num, data.num2, currency_name));
                    }

                    sb.Append("\n\r");
                    sb.Append("\n\r");
                    // Shows the player's share of the total damage, num3 out of num4, as a percent
                    // with two decimals. For example, 1234 of 5000 gives 24.68.
                    sb.Append(string.Format(C.c("你对BOSS累计造成了{0}伤害,占全部参与者的{1}%,可获得{2}{3}! "),
                        data.num3, (Mathf.RoundToInt(data.num3 * 10000f / data.num4) / 100f).ToString("0.00"),
                        data.num5, currency_name));
                    sb.Append("\n\r");
                    sb.Append(C.c("请在附件中查收奖励!"));
                    return sb.ToString();
                case 9:
                case 10:
                case 11:
                    // Codes 9 to 11 share one layout. Only the activity name and the line format
                    // for each rank differ.
                    string titleName = null;

                    switch (doc)
                    {
                        case 9:
                            titleName = C.c("船长排名赛");
                            break;
                        case 10:
                            titleName = C.c("排名赛");
                            break;
                        case 11:
                            titleName = C.c("限时贸易赛");
                            break;
						default:
						break;
                    }
                    sb = new StringBuilder();
                    // A num of 0 or less means the player did not place.
                    if (data.num > 0)
                    {
                        sb.Append(string.Format(C.c("你在本次{0}活动中排名第{1},可以获得活动奖励"), titleName, data.num));
                    }
                    else
                    {
                        sb.Append(string.Format(C.c("你在本次{0}活动中未上榜,没有获得活动奖励"), titleName));
                    }
                    sb.Append("\n\r");
                    sb.Append("\n\r");
                    sb.Append(C.c(" 本次活动最终排名:"));
                    sb.Append("\n\r");

                    foreach (ReadMail.RankInfo rank in data.ranklist)
                    {
                        string campName2 = framework.utils.Style.SetColor("(" + CampType.GetCampName(rank.campid) + ")" + rank.rolename, "#04d1ff");
                        switch (doc)
                        {
                            case 9:
                                sb.Append(string.Format("{0}.{1}", rank.rank, campName2));
                                break;
                            case 10:
                                string captainname;
                                // A rank id of 0 means no captain, so the role name is shown
                                // instead.
                                if (rank.id == 0)
                                {
                                    captainname = rank.rolename;
                                }
                                else
                                {
                                    captainname = CaptainData.GetCommando(rank.id).name;
                                }
                                sb.Append(string.Format("{0}.{1},{2}", rank.rank, DisStyle.GetQualityName(captainname, rank.quality), campName2));
                                break;
                            case 11:
                                // For this activity, rank.id carries the silver amount that is
                                // shown.
                                sb.Append(string.Format(C.c("{0}.{1}银币,{2}"), rank.rank, rank.id, campName2));
                                break;
                        }
                        sb.Append("\n\r");
                    }
                    return sb.ToString();
                case 12:
                    return "恭喜您完成账号绑定";
                case 13:
                    return C.c("送上一份大礼，祝您游戏愉快！");
                case 14:
                    return string.Format(C.c("玩家{0}敬佩你的实力，在加勒比海雇佣了你作为佣兵，你获得了{1}金币的交易费！！"), DisStyle.GetRoleName(data.rolename, data.server), data.num);
                case 15:
                    return string.Format(C.c("你在加勒比海的玩家佣兵{0}雇佣期限已满，现已离开"), DisStyle.GetRoleName(data.rolename, data.server));
                case 16:
                    return string.Format(C.c("你在加勒比海的加勒比佣兵{0}雇佣期限已满，现已离开"), FubenData.GetNpcName(data.id).name);
                case 17:
                    return string.Format(C.c("本次活动您有{0}海星，现已自动兑换为{1}珍珠，请查收"), data.num, data.num2);
                case 18:
                    sb = new StringBuilder(C.c("本次限时公海BOSS战战报如下："));
                    sb.Append("\r\n");
                    sb.Append(C.c("伤害奖励"));
                    sb.Append("\r\n");
                    foreach (var rank in data.ranklist)
                    {
                        // In this report, rank.id is the damage dealt and rank.capacity is the
                        // reward amount.
                        sb.Append(string.Format(C.c("第{0}名：{1}，{2}伤害，获得{3}{4}"), rank.rank, DisStyle.GetRoleName(rank.rolename, null), rank.id, rank.capacity,CurrencyType.GetName(data.currency)));
                        sb.Append("\r\n");
                    }
                    return sb.ToString();
                case 19:
                    sb = new StringBuilder(C.c("本次限时公海BOSS战战报如下："));
                    sb.Append("\r\n");
                    sb.Append(C.c("击杀奖励"));
                    sb.Append("\r\n");
                    string npcName = FubenData.GetNpcName(data.id).name;
                    foreach (var rank in data.ranklist)
                    {
                        // Here rank.rank is the boss generation number placed after the NPC name,
                        // not a placing.
                        sb.Append(string.Format(C.c("{0}{1}世：由{2}击杀！"), npcName, rank.rank, DisStyle.GetRoleName(rank.rolename, null)));
                        sb.Append("\r\n");
                    }
                    return sb.ToString();
                case 20:
                    return C.c("你的好运为你带来了一份礼物，祝您节日快乐！");
                case 21:
                    return string.Format(C.c("你在{0}-{1}竞争城主的出价被{2}超过，你已失去竞争城主资格。请在邮件中收取退还的参战费。"), CampType.GetCampName(data.campid), CityData.GetCityById(data.id).name, data.rolename);
                case 22:
                    string cityName = CityData.GetCityById(data.id).name;
                    return string.Format(C.c("{0}在竞争城主的战斗中战胜了你，成为新一任{1}城主！"), data.rolename, cityName);
                case 23:
                    cityName = CityData.GetCityById(data.id).name;
                    return string.Format(C.c("在{0}竞争城主的战斗中力压群雄，成为新一任{1}城主！"), cityName, cityName);
                case 24:
                    cityName = CityData.GetCityById(data.id).name;
                    return string.Format(C.c("你在{0}竞争城主的战斗中被{1}击败，无缘城主之位！"), cityName, data.rolename);
                case 25:
                    protobufdata.Param.TtPoint ttPoint = YuanyangData.GetTT(data.id);
                    return string.Format(C.c("你在本周加勒比天梯中排位{0}段位第{1}，请领取排位奖励"), DisStyle.GetQualityName(ttPoint.name, ttPoint.quality), framework.utils.Style.SetColor(data.num.ToString(), "#DFAC59"));
                case 26:
                    return string.Format(C.c("昨日你在游戏中花费了{0}金币，请在附件中领取返现！"), data.num);
                case 27:
                    return C.c("你在充值活动中有尚未领取的返利，请在附件中查收");
                case 28:
                    return C.c("感谢您购买限时礼包，请在附件中领取礼包奖励");
                case 29:
                    return C.c("感谢您购买大礼包，请在附件中领取奖励");
                case 30:
                    // Places 1 to 4 in the group qualify for the finals.
                    string winOrLose = data.num <= 4 ? C.c("获得") : C.c("未获得");
                    return string.Format(C.c("你在{0}争霸赛的小组赛中，最终排名第{1}！{2}决赛资格！"), CampType.GetCampName(data.campid), data.num, winOrLose);
                case 31:
                    string rankName = YuanyangData.GetZhengbaFinal(data.num).name;
                    string RANK_NULL = C.c("轮空");
                    string rank1 = RANK_NULL;
                    string rank2 = RANK_NULL;
                    string rank3 = RANK_NULL;
                    string rank4 = RANK_NULL;
                    string rank5 = RANK_NULL;
                    string rank6 = RANK_NULL;
                    string rank7 = RANK_NULL;
                    string rank8 = RANK_NULL;

                    // Eight slots default to a bye. Only the first 8 ranklist entries fill them in
                    // order: champion, runner-up, two semi-finalists, four quarter-finalists.
                    List<string> ranks = new List<string>() { rank1, rank2, rank3, rank4, rank5, rank6, rank7, rank8 };
                    for (int i = 0; i < data.ranklist.Count && i < 8; i++)
                    {
                        ranks[i] = DisStyle.GetRoleName(data.ranklist[i].rolename, data.ranklist[i].server,true,data.ranklist[i].titleId);
                    }

                    // Placeholder {10} is num2, the count of consecutive championships.
                    return string.Format(C.c("你在{0}争霸赛的八强赛中，最终获得{1}！请领取奖励！\n以下是八强排名：\n冠军：{2}（{10}连冠）\n亚军：{3}\n四强：{4}\n           {5}\n八强：{6}\n           {7}\n           {8}\n           {9}"),
                        CampType.GetCampName(data.campid), rankName, ranks[0], ranks[1], ranks[2], ranks[3], ranks[4], ranks[5], ranks[6], ranks[7], data.num2);
                case 32:
                    // An id of 0 means the player holds no group place. An id of 2 selects group
                    // B, and any other value shows group A.
                    if (data.id == 0)
                   {
                        return string.Format(C.c("{0}，你在{1}争霸赛的小组赛中，被{2}击败！你现在没有任何名次！"),
                           data.time,
                           CampType.GetCampName(data.campid), DisStyle.GetRoleName(data.rolename,data.server,true,data.titleId));
                   }
                    string group = C.c("A组");
                    if (data.id == 2)
                   {
                       group = C.c("B组");
                   }
                                      
                    return string.Format(C.c("{0}，你在{1}争霸赛的小组赛中，被{2}击败！你现在是{3}第{4}！"), 
                        data.time,
                        CampType.GetCampName(data.campid), DisStyle.GetRoleName(data.rolename, data.server, true, data.titleId), group, data.num);
                case 33:
                    string RANKS_NULL = C.c("轮空");
                    string ranks1 = RANKS_NULL;
                    string ranks2 = RANKS_NULL;
                    string ranks3 = RANKS_NULL;
                    string ranks4 = RANKS_NULL;
                    string ranks5 = RANKS_NULL;
                    string ranks6 = RANKS_NULL;
                    string ranks7 = RANKS_NULL;
                    string ranks8 = RANKS_NULL;

                    // Same eight-slot layout as code 31. Here num2 fills placeholder {8}.
                    List<string> champs = new List<string>() { ranks1, ranks2, ranks3, ranks4, ranks5, ranks6, ranks7, ranks8 };
                    for (int i = 0; i < data.ranklist.Count && i < 8; i++)
                    {
                        champs[i] = DisStyle.GetRoleName(data.ranklist[i].rolename, data.ranklist[i].server, true, data.ranklist[i].titleId);
                    }

                    return string.Format(C.c("本周争霸赛结果如下：\n冠军：{0}（{8}连冠）\n亚军：{1}\n四强：{2}\n           {3}\n八强：{4}\n           {5}\n           {6}\n           {7}"),
                        champs[0], champs[1], champs[2], champs[3], champs[4], champs[5], champs[6], champs[7], data.num2);
                default:
                    return string.Empty;
            }
        }

    }
}
