/*
 * Shows one ladder tier at a time. RefreshData stores the watch reply and fills the player's own
 * tier and points. ShowDan then fills the chosen tier's face, title, point range, player count and
 * season rewards from YuanyangData. ShowDan reads the stored reply, so RefreshData has to run
 * first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils;
using tianti.ui;
using managers.data;
using static protobufdata.Param;
using messages.down;
using uihandler.vo;
using messages;
using framework.utils;
using framwork.cc;


namespace tianti.newui
{
	/// <summary>
	/// 天梯排行榜组，固定显示在最下面
	/// </summary>
	public class TiantiOtherGroup : UIItem
	{
		private TiantiWatch data;

		private TiantiRankFace danFace;
		private TiantiRankFace myDanFace;
		private Text myPointTxt;
		private Text danTitleTxt;
		private Text pointTxt;
		private Text numTxt;
		private AwardIconVo vo;

		public TiantiOtherGroup(Transform transform):base(transform)
		{
			danFace = new TiantiRankFace(GetChild<Image>("danIcon"));
			myDanFace = new TiantiRankFace(GetChild<Image>("myDanFace"));
			myPointTxt = GetChild<Text>("myPointTxt");
			danTitleTxt = GetChild<Text>("danTitleTxt");
			pointTxt = GetChild<Text>("pointTxt");
			numTxt = GetChild<Text>("numTxt");

			GetChild<Text>("t0").text = C.c("我的段位：");
			GetChild<Text>("t1").text = C.c("我的积分：");
			GetChild<Text>("t2").text = C.c("每周日04:00结算段位并发放奖励");

			var faceGroup = Find("faceGroup");
			var frontGroup = Find("frontGroup");


			var iconG = Find("iconG");
			var iconTxtG = Find("iconTxtG");
			var iconLen = iconG.childCount;
			vo = new AwardIconVo();
			vo.iconList = new List<Icon>(iconLen);
			for (int i = 0; i < iconLen; i++)
			{
				var icon = new Icon(iconG.GetChild(i), 128, 128, iconTxtG.GetChild(i),
									faceGroup, frontGroup);
				vo.iconList.Add(icon);
			}
		}

		public void RefreshData(TiantiWatch data)
		{
			this.data = data;
			myDanFace.ShowRank(data.dan,0);
			myPointTxt.text = data.point.ToString();
		}

		public void ShowDan(int dan)
		{
			danFace.ShowRank(dan,0);
			foreach(var item in vo.iconList)
			{
				// Tier 1 has no rewards, so its icons are hidden and the title says so.
				item.SetActive(dan != 1);
			}
			TtPoint info = YuanyangData.GetTT(dan);

			if(dan == 1)
			{
				danTitleTxt.text = string.Format(C.c("{0}段位没有奖励"),info.name);
			}
			else
			{
				danTitleTxt.text = string.Format(C.c("{0}段位奖励"),info.name);
			}
			
			// point holds the tier's lower and upper bounds, printed as low~high.
			pointTxt.text = string.Format("{0}~{1}",info.point[0],info.point[1]);
			// When no people entry matches the tier, the count shows the default value of a fresh
			// IdNum. When several entries match, the last one wins.
			messages.down.IdNum temp = new messages.down.IdNum();
			foreach(var item in data.people)
			{
				if(item.id == dan)
				{
					temp = item;
				}
			}
			numTxt.text = string.Format(C.c("共有{0}人在此段位"),temp.num);

			vo.items = ProtobufUtils.GetItems(info.season_item);
			DisStyle.ShowAwardIcons(vo);
		}

	}
}
