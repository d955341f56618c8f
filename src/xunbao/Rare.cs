/*
 * Shows a server-wide list of finders and the items they found, fetched through RareModel in one
 * of two modes chosen by useXunbao. Show stores the city id and mode on the panel. InitFace wires
 * the model callbacks and takes the first row as a template, and OnLive sends the request. When
 * the reply arrives, ShowCount clones rows until there is one per entry, and then each row is
 * either filled or hidden.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using managers;
using messages.down;
using service.events;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using xunbao.model;

namespace xunbao 
{
	public class Rare : Panel
	{
		private RectTransform 	contentRect;
		private Transform    			baseBg;
		private Transform    			baseTxtT;
		private Transform    			baseBox;
		private List<XunbaoTreasureItem> 	itemList;
		private Text         			tipsTxt;
		private bool                    useXunbao;
		private int                     cityid;
		/// <summary>
		/// Row height: row i is placed spY × i below the template, so row 2 is 328 units lower.
		/// </summary>
		private int         			spY = 164;
		private RareModel   pm = new RareModel();

		public Rare () {}

		public static void Show(int cityid, bool useXunbao)
		{
			// cityid and useXunbao are written on the returned panel after InitPanel, and OnLive
			// reads them to pick the request.
			Rare self = Panel.InitPanel<Rare>("carib/rare", MonoWapper.LayerDistance.Lv1);
			self.cityid = cityid;
			self.useXunbao = useXunbao;
		}

		protected override void InitFace ()
		{
			this.SetTitle(framwork.cc.C.c("全服秘宝"));
			// The callbacks are set here, before OnLive sends a request, because the model calls
			// them when the reply arrives.
			pm.xunbaoWatchDone = XunbaoWatchDone;
			pm.diaobaoWatchDone = DiaobaoWatchDone;
			this.GetChild<Text>("t0").text = framwork.cc.C.c("发现者");
			this.GetChild<Text>("t1").text = framwork.cc.C.c("获得道具");
			this.contentRect = this.GetChild<RectTransform>("roles/view/content");
			this.baseBg = contentRect.Find("bg").GetChild(0);
			this.baseTxtT = contentRect.Find("txtG").GetChild(0);
			this.baseBox = contentRect.Find("boxG").GetChild(0);
			this.tipsTxt = this.GetChild<Text>("tipsTxt");

			this.itemList = new List<XunbaoTreasureItem>();
			// The first children of the bg, txtG and boxG groups form row 0, and later rows are
			// cloned from it.
			XunbaoTreasureItem item = new XunbaoTreasureItem(this.baseBg, this.baseTxtT, this.baseBox);
			this.itemList.Add(item);
		}

		protected override void OnLive ()
		{
			// With useXunbao set, the request is city-specific; otherwise it takes no city id.
			if (this.useXunbao) 
			{
				this.pm.XunbaoRareWatch(this.cityid);
				this.tipsTxt.text = managers.data.TextData.GetTxt(managers.data.TextData.XUNBAO);
			} 
			else 
			{
				this.pm.DiaobaoRareWatch();
				this.tipsTxt.text = managers.data.TextData.GetTxt(managers.data.TextData.DIAOBAO);
			}
		}

		private void XunbaoWatchDone(XunbaoRareWatch data)
		{
			// Rows grow to at least the entry count, and leftover rows from an earlier, longer
			// list are closed. With 5 rows and 3 entries, rows 0–2 are filled and rows 3–4 are
			// hidden.
			this.ShowCount(data.ranklist.Count);
			for (int i = this.itemList.Count, j = 0; j < i; j++) 
			{
				XunbaoTreasureItem item = this.itemList[j];
				if (data.ranklist.Count > j) 
				{
					item.Show(data.ranklist[j]);
				}
				else
				{
					item.Close();
				}
			}
		}

		private void DiaobaoWatchDone(DiaobaoRareWatch data)
		{
			this.ShowCount(data.ranklist.Count);
			for (int i = this.itemList.Count, j = 0; j < i; j++) 
			{
				XunbaoTreasureItem item = this.itemList[j];
				if (data.ranklist.Count > j) 
				{
					item.ShowDiaobao(data.ranklist[j]);
				}
				else
				{
					item.Close();
				}
			}
		}

		private void ShowCount(int len)
		{
			// Counting starts at the current row count, so only missing rows are created and none
			// are removed. A count of zero, or one below the existing rows, adds nothing.
			for (int i = this.itemList.Count; i < len; i++) 
			{
				Transform bg = GameObject.Instantiate(baseBg, baseBg.parent) as Transform;
				Transform txtT = GameObject.Instantiate(baseTxtT, baseTxtT.parent) as Transform;
				Transform box = GameObject.Instantiate(baseBox, baseBox.parent) as Transform;
				bg.localPosition = utils.UnityUtils.Offset(this.baseBg.localPosition, 0, -spY * i, 0);
				txtT.localPosition = utils.UnityUtils.Offset(this.baseTxtT.localPosition, 0, -spY * i, 0);
				box.localPosition = utils.UnityUtils.Offset(this.baseBox.localPosition, 0, -spY * i, 0);
				XunbaoTreasureItem item = new XunbaoTreasureItem(bg, txtT, box);
				this.itemList.Add(item);
			}
			// Scroll height follows the entry count, not the row count: 3 entries give 164 × 3 =
			// 492, and no entries give 0.
			this.contentRect.sizeDelta = new Vector2(this.contentRect.sizeDelta.x, spY * len);
			this.SetVisible(true, false);
		}
	}

	/// <summary>
	/// One ranking row made of three transforms from different groups, shown or hidden together.
	/// </summary>
	class XunbaoTreasureItem 
	{
		private Transform txtT;
		private Transform bg;
		private Transform box;
		private Text      nameTxt;
		private Text      itemTxt;

		public XunbaoTreasureItem(Transform bg, Transform txtT, Transform box)
		{
			this.txtT = txtT;
			this.bg   = bg;
			this.box  = box;
			this.nameTxt = utils.UnityUtils.GetChild<Text>(txtT, "nameTxt");
			this.itemTxt = utils.UnityUtils.GetChild<Text>(txtT, "itemTxt");
		}

		public void Show(XunbaoRareWatch.RankInfo info)
		{
			nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server, true, info.titleId);
			// The item name and quality come from the item table lookup by info.id.
			protobufdata.Param.Item item = managers.data.ItemData.GetItem(info.id); 
			itemTxt.text = DisStyle.GetQualityName(item.name, item.quality);
			this.txtT.gameObject.SetActive(true);
			this.bg.gameObject.SetActive(true);
			this.box.gameObject.SetActive(true);
		}

		/// <summary>
		/// Sets the text and shows the row, including one hidden earlier by Close.
		/// </summary>
		public void ShowDiaobao(DiaobaoRareWatch.RankInfo info)
		{
			nameTxt.text = DisStyle.GetRoleName(info.rolename, info.server, true, info.titleId);
			protobufdata.Param.Item item = managers.data.ItemData.GetItem(info.id); 
			itemTxt.text = DisStyle.GetQualityName(item.name, item.quality);
			this.txtT.gameObject.SetActive(true);
			this.bg.gameObject.SetActive(true);
			this.box.gameObject.SetActive(true);
		}

		/// <summary>
		/// Hides all three parts; the row object stays in the list and is reused on the next reply.
		/// </summary>
		public void Close()
		{
			this.txtT.gameObject.SetActive(false);
			this.bg.gameObject.SetActive(false);
			this.box.gameObject.SetActive(false);
		}
	}
}
