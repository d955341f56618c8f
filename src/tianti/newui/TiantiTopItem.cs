/*
 * One recycled row of the top-ranking list. Its background, rank, text and icon rects move and
 * toggle together. Refresh turns the scroll offset into the list index this row now shows, places
 * the row there and fills it, or hides it when the index falls outside the list. ShowInfo skips
 * the text update when the same entry is shown again, and skips the icon reload when the rank maps
 * to the same diamond reward.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uihandler.vo;
using uihandler;
using utils;
using static protobufdata.Param;
using messages.down;
using System;
using framework.utils;
using managers.data;

using managers;
namespace tianti.newui
{
	/// <summary>
	/// 排行item
	/// </summary>
	public class TiantiTopItem
	{
		/// <summary>
		/// Row height in content units, used both for row positions and for the content size.
		/// </summary>
		public const int spY = 116;
		private RectTransform rect;
		private List<RectTransform> rectList;
		private Text rTxt;
		private int idx;

		private Text nameTxt;
		private Text pTxt;
		private TiantiWatch.RankInfo info;
		private AwardIconVo vo;

		private List<TiantiWatch.RankInfo> infoList = new List<TiantiWatch.RankInfo>();


		private TtDiamond diamond;//现实奖励的钻石

		

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="bgT"></param>
		/// <param name="rankT"></param>
		public TiantiTopItem(int idx,float topHeight,Transform bgT, Transform rankT,Transform iconG, 
							Transform txtListG,
							Transform faceGroup,Transform frontGroup)
		{
			this.idx = idx;
			rect = bgT.GetComponent<RectTransform>();
			// All four rects are moved and shown or hidden as one.
			rectList = new List<RectTransform>(4);
			rectList.Add(rect);
			rectList.Add(rankT.GetComponent<RectTransform>());
			rectList.Add(txtListG.GetComponent<RectTransform>());
			rectList.Add(iconG.GetComponent<RectTransform>());

			rTxt = txtListG.GetChild<Text>("rTxt");
			nameTxt = txtListG.GetChild<Text>("nameTxt");
			pTxt = txtListG.GetChild<Text>("pTxt");


			var iconTxt = txtListG.Find("iconTxt");
			
			var iconLen = iconG.childCount;
			
			vo = new AwardIconVo();
			vo.iconList = new List<Icon>(iconLen);
			for (int i = 0; i < iconLen; i++)
			{
				var icon = new Icon(iconG.GetChild(i), 80, 80, iconTxt.GetChild(i),
							faceGroup,frontGroup);

				vo.iconList.Add(icon);
			}



		}

		/// <summary>
		/// 根据滚动条位置刷新等级
		/// </summary>
		/// <param name="y"></param>
		public void Refresh(float y)
		{
			// The number of rows scrolled past plus this item's slot gives the entry index. For
			// example, offset 250 with slot 2 gives floor(250/116)+2 = 4, placed at y -464.
			int showIdx = Mathf.FloorToInt(y / 116) + idx ;
			foreach (var item in rectList)
			{
				item.anchoredPosition = new Vector2(item.anchoredPosition.x, -showIdx * spY);
			}
			// An index outside the list hides the whole row, including its icons and their texts.
			if(showIdx < 0 || showIdx >= infoList.Count)
			{
				SetActive(false);
			}
			else
			{
				ShowInfo(infoList[showIdx]);
			}
			
		}

		private void SetActive(bool bl)
		{
			foreach(var item in rectList)
			{
				item.gameObject.SetActive(bl);
			}

			foreach(var item in vo.iconList)
			{
				item.SetActive(bl);
				item.txt.gameObject.SetActive(bl);
			}
		}

		private void ShowInfo(TiantiWatch.RankInfo rInfo)
		{
			SetActive(true);
			foreach(var item in vo.iconList)
			{
				// The icon faces and front layers sit in shared groups, so each time the row is
				// shown they are moved to the icon's current position.
				item.face.transform.position = item.transform.position;
				if(item.frontGroup != null)
					item.frontGroup.position = item.transform.position;
			}

			// When the entry is the same as before, positions are updated but the texts are left
			// as they are.
			if(info == rInfo)
			{
				return;
			}
			info = rInfo;
			rTxt.text = info.rank.ToString();
			nameTxt.text = DisStyle.GetRoleName(info.rolename,info.server,true,info.titleId);
			pTxt.text = info.point.ToString();


			var newTempInfo = YuanyangData.GetTTDiamond(info.rank);
			// Ranks that share one diamond reward reuse the icons already shown.
			if(diamond == newTempInfo)
			{
				return;
			}
			diamond = newTempInfo;
			vo.items = ProtobufUtils.GetItems(diamond.season_item);
			DisStyle.ShowAwardIcons(vo);
		}

		public void SetInfo(List<TiantiWatch.RankInfo> dataList)
		{
			// Each row is first placed at its own slot. A slot beyond the list count hides the
			// row.
			infoList = dataList;
			foreach (var item in rectList)
			{
				item.anchoredPosition = new Vector2(item.anchoredPosition.x, -idx * spY);
				if(infoList.Count > idx)
				{
					ShowInfo(infoList[idx]);
				}
				else
				{
					SetActive(false);
				}
			}
		}
	}
}
