/*
 * A top-ranking list that reuses a fixed set of rows while scrolling. There is one TiantiTopItem
 * per child of bgGroup, and each is moved and refilled as the content scrolls. A per-frame update
 * hook re-lays the rows only when the content has moved at least 2 units since the last refresh.
 * RefreshTopRank hands the list to every row and sizes the content to the ranking length.
 */
using System.Collections.Generic;
using framework.gui;
using framework.gui.events;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using uihandler.vo;
using utils;
using static protobufdata.Param;
using messages.down;
using com.jallevia.events;

using System;
using managers;
namespace tianti.newui
{
	/// <summary>
	/// 排行组，围观者才能看到
	/// </summary>
	public class TiantiTopGroup :UIItem
	{
		private List<TiantiTopItem> itemList;
		private List<TiantiWatch.RankInfo> dataList;
		private RectTransform contentRect;
		private float lastY = -125234;
	
		public TiantiTopGroup(Transform transform):base(transform)
		{
			Transform bgGroup = transform.Find("view/content/bgGroup");
			Transform rankG =  transform.Find("view/content/rankG");
			Transform iconGroup = transform.Find("view/content/iconGroup");
		    Transform txtListG = transform.Find("view/content/txtListG");
			var faceGroup = transform.Find("view/content/faceGroup");
			var frontGroup = transform.Find("view/content/frontGroup");

			int len = bgGroup.childCount;
			itemList = new List<TiantiTopItem>(len);
			for (int i = 0; i < len; i++)
			{
				var item = new TiantiTopItem(i, transform.GetComponent<RectTransform>().sizeDelta.y, bgGroup.GetChild(i),
												rankG.GetChild(i), iconGroup.GetChild(i),
												 txtListG.GetChild(i),faceGroup,frontGroup);
				itemList.Add(item);
			}

			var frame = transform.gameObject.AddComponent<MonoFrameObject>();
			frame.AddEventListener(MonoEvent.UPDATE,Update);
			contentRect =transform.GetChild<RectTransform>("view/content");
		}

		private void Update(com.jallevia.events.Event e)
		{
			// Moves of less than 2 units are ignored, so rows are not refilled on every frame.
			float dy = Math.Abs(lastY-contentRect.anchoredPosition.y);
			if(dy < 2)
			{
				return;
			}
			lastY = contentRect.anchoredPosition.y;
			foreach(var item in itemList)
			{
				item.Refresh(contentRect.anchoredPosition.y);
			}
		}

		public void RefreshTopRank(TiantiWatch data)
		{
			dataList = data.ranklist;
			foreach(var item in itemList)
			{
				item.SetInfo(dataList);
			}
			// Content height is the number of ranks times spY; for example, 50 ranks give 5800.
			contentRect.sizeDelta = new Vector2(0,data.ranklist.Count*TiantiTopItem.spY);
		}
		
	}

}
