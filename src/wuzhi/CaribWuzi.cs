/*
 * Builds a panel with one free daily supply row, then one row per supply card, plus a bar showing
 * current supply against its maximum. InitFace clones a template row for each card. OnLive
 * subscribes to inventory and supply events and syncs the view, and OnDead removes the same
 * listeners. A row click comes back to ClickItem, which sends a CaribWuziModel request. The
 * replies change proxy data, whose events then refresh the rows and the bar.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections.Generic;
using framework;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using messages;
using messages.up;
using service.events;
using managers;
using com.jallevia.events;
using uihandler.vo;
using xunbao;
using wuzhi.model;
using DG.Tweening;
using UnityEngine.SceneManagement;

namespace wuzhi 
{
	public class CaribWuzi : Panel
	{
		private float       barW;
		private RectTransform           bar;
		private Text        barTxt;
		private RectTransform           contentRect;
		private Transform               faceGroup;
		/// <summary>
		/// Vertical step between rows: row i sits 150 units below the template, so row 3 is offset
		/// by -450.
		/// </summary>
		private const float 			spNum = -150f;
		private List<CaribWuziItem>     items;
		/// <summary>
		/// Item serial numbers for the card rows, in display order. Entry k feeds row k + 1,
		/// because row 0 is the free row.
		/// </summary>
		private int[]       wuziItems = new int[]{1472, 1471, 1470, 1469, 1468, 1467, 1466, 1465, 1464};
		private CaribWuziModel pm = new CaribWuziModel();

		public CaribWuzi() {}

		public static void Show()
		{
			Panel.InitPanel<CaribWuzi>("caribwuzi", MonoWapper.LayerDistance.Lv1);
		}

		protected override void InitFace ()
		{
			this.SetTitle(framwork.cc.C.c("加勒比物资"));
			this.barW = Find("barBg").GetComponent<RectTransform>().sizeDelta.x;
			this.bar = GetChild<RectTransform>("bar");
			this.barTxt = GetChild<Text>("barTxt");

			Transform tf = Find("body/view/content");
			contentRect = tf.GetComponent<RectTransform>();
			faceGroup   = tf.Find("faceGroup");
			Transform baseBg = tf.Find("bgGroup").GetChild(0);
			Transform baseIcon = tf.Find("iconGroup").GetChild(0);
			Transform baseMoney = tf.Find("moneyGroup").GetChild(0);
			Transform baseTxtT = tf.Find("txtListG").GetChild(0);
			Transform baseBtn = tf.Find("btnGroup").GetChild(0);
			// One extra slot for the free row, so 9 cards give 10 rows.
			int leng = this.wuziItems.Length + 1;
			this.items = new List<CaribWuziItem>(leng);

			// The template row stays as row 0 and becomes the free row; it is also the source
			// cloned for every card row.
			CaribWuziItem it = new CaribWuziItem(baseTxtT, baseBg, baseIcon, baseMoney, baseBtn, faceGroup, ClickItem);
			this.items.Add(it);
			it.ShowFree();
			for (int i = 1; i < leng; ++i) 
			{
				Transform txtT = GameObject.Instantiate(it.transform, it.transform.parent) as Transform;
				txtT.localPosition = new Vector3(txtT.localPosition.x, txtT.localPosition.y + CaribWuzi.spNum * i, txtT.localPosition.z);

				Transform bg = GameObject.Instantiate(it.bg, it.bg.parent) as Transform;
				bg.localPosition = new Vector3(bg.localPosition.x, bg.localPosition.y + CaribWuzi.spNum * i, bg.localPosition.z);

				Transform icon = GameObject.Instantiate(it.icon, it.icon.parent) as Transform;
				icon.localPosition = new Vector3(icon.localPosition.x, icon.localPosition.y + CaribWuzi.spNum * i, icon.localPosition.z);

				Transform money = GameObject.Instantiate(it.money, it.money.parent) as Transform;
				money.localPosition = new Vector3(money.localPosition.x, money.localPosition.y + CaribWuzi.spNum * i, money.localPosition.z);

				Transform btn = GameObject.Instantiate(it.btn, it.btn.parent) as Transform;
				btn.localPosition = new Vector3(btn.localPosition.x, btn.localPosition.y + CaribWuzi.spNum * i, btn.localPosition.z);

				CaribWuziItem it1 = new CaribWuziItem(txtT, bg, icon, money, btn, faceGroup, ClickItem);
				it1.ShowItem(this.wuziItems[i - 1]);
				this.items.Add(it1);
			}

			// Content height is the row count times the 150 step, here 10 × 150 = 1500, matching
			// the spacing above.
			this.contentRect.sizeDelta = new Vector2(contentRect.sizeDelta.x, leng * 150);
			this.SetVisible(true, false);
		}

		protected override void OnLive ()
		{
			Proxies.item.AddEventListener("仓库道具改变", ItemChanged);
			Proxies.carib.AddEventListener(CaribProxy.WUZI_UPDATE, WuziUpdate);
			// Initial sync, since the listeners only react to later changes.
			this.ItemChanged(null);
			this.UpdateWuzi();
		}

		protected override void OnDead ()
		{
			Proxies.item.RemoveEventListener("仓库道具改变", ItemChanged);
			Proxies.carib.RemoveEventListener(CaribProxy.WUZI_UPDATE, WuziUpdate);
		}

		private void ItemChanged(com.jallevia.events.Event e)
		{
			Core.CallLater(UpdateItems);
		}

		private void UpdateItems()
		{
			foreach (CaribWuziItem item in this.items)
			{
				item.Refresh();
			}
		}

		private void WuziUpdate(com.jallevia.events.Event e)
		{
			this.UpdateWuzi();
			foreach (CaribWuziItem item in this.items)
			{
				// Only the free row (the one whose item is null) depends on the daily status, so
				// the loop refreshes that row and stops.
				if (item.item == null)
				{
					item.Refresh();
					break;
				}
			}
		}

		private void ClickItem(messages.down.UpdateItem item)
		{
			// A null item comes from the free row and requests the daily claim; card rows send the
			// card's data.id.
			if (item == null) 
			{
				this.pm.GetDayWuzi();
				return;
			}
			this.pm.UseWuziCard(item.data.id);
		}

		private void UpdateWuzi()
		{
			// The 1f factor makes the ratio floating point. Widths up to 5 hide the bar, and
			// widths under 30 are raised to 30. With barW 400 and a max of 100: supply 1 gives 4
			// and hides the bar, supply 2 gives 8 and shows 30, supply 50 gives 200.
			float sp = Proxies.carib.data.wuzi * 1f / managers.data.VariableData.WuziMax();
			barTxt.text = Proxies.carib.data.wuzi + "/" + managers.data.VariableData.WuziMax();
			float w = barW * sp;
			if (w <= 5) 
			{
				this.bar.gameObject.SetActive(false);
				return;
			}
			if (w < 30)
				w = 30;
			this.bar.gameObject.SetActive(true);
			this.bar.sizeDelta = new Vector2(w, bar.sizeDelta.y);
		}
	}
}
