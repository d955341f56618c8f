/*
 * Builds a weekly reward panel with one row of item icons per quality in qualitys and one row per
 * top place. It then fills the rows from the static YuanyangData tables. InitFace creates every
 * Icon from the prefab's child containers, pairing icon and text children by index, and calls
 * ShowData once before making the panel visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using framework;
using framework.gui;
using framwork.cc;
using managers;
using managers.data;
using messages.down;
using static protobufdata.Param;
using tianti.model;
using tianti.ui;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
namespace tianti
{
	/// <summary>
	/// 每周奖励UI
	/// </summary>
	public class TiantiAward : Panel
	{
		private Dictionary<int,List<Icon>> qualityIcons;

		private List<List<Icon>> topIcons;


		/// <summary>
		/// Qualities that have an icon row. Each value v needs containers named q{v}IconG and
		/// q{v}TxtG in the prefab; for example, 5 maps to q5IconG.
		/// </summary>
		private int[] qualitys = new int[] { 5, 4, 3, 2 };
		public static void Show()
		{
			InitPanel<TiantiAward>("carib/tiantiAward", MonoWapper.LayerDistance.Lv1);
		}


		protected override void InitFace()
		{
			SetTitle(C.c("每周奖励"));


			GetChild<Text>("introTxt/view/content/txt").text = TextData.GetTxt(TextData.TIANTI_RULE);

			var faceGroup = Find("faceGroup");
			var frontGroup = Find("frontGroup");

			//品质icon
			int len = qualitys.Length;
			qualityIcons = new Dictionary<int, List<Icon>>(qualitys.Length);
			for (int i = 0; i < len; i++)
			{
				int quality = qualitys[i];
				var iconG = Find("q" + quality + "IconG");
				var iconTxtG = Find("q" + quality + "TxtG");
				var iconLen = iconG.childCount;
				List<Icon> icons = new List<Icon>(iconLen);
				for (int j = 0; j < iconLen; j++)
				{
					Icon icon = new Icon(iconG.GetChild(j), 80, 80, 
										iconTxtG.GetChild(j),
										faceGroup,frontGroup);
					icons.Add(icon);
				}
				qualityIcons[quality] = icons;
			}

			//1 2 3 4的奖励
			var topIconG = Find("topIconG");
			var topIconTxtG = Find("topTxtG");
			// Top reward rows are matched to ttDiamond entries by position: child i of topIconG
			// shows entry i.
			len = topIconG.childCount;
			topIcons = new List<List<Icon>>(len);
			for (int i = 0; i < len; i++)
			{
				var iconG = topIconG.GetChild(i);
				var iconTxtG = topIconTxtG.GetChild(i);
				List<Icon> icons = new List<Icon>();
				for (int j = 0; j < iconG.childCount; j++)
				{
					Icon icon = new Icon(iconG.GetChild(j), 80, 80,
										iconTxtG.GetChild(j), faceGroup, frontGroup);
					icons.Add(icon);
				}
				topIcons.Add(icons);
			}

			ShowData();


			SetVisible(true, false);
		}


		private void ShowData()
		{
			//5,4,3,2品质的奖励
			foreach(TtPoint tt in YuanyangData.ttPoint)
			{
				// Point tiers whose quality has no row here are skipped.
				if(qualitys.Contains((int)tt.quality))
				{
					List<Icon> icons = qualityIcons[tt.quality];

					for (int j = 0; j < icons.Count; j++)
					{
						Icon icon = icons[j];
						// Icons beyond the tier's season_item count are hidden. For example, four
						// icons and two items show the first two icons and hide the other two.
						if(tt.season_item.Count > j)
						{
							var dItem = tt.season_item[j];
							UpdateItem item = new UpdateItem();
							item.itemsn = dItem.itemsn;
							item.count = dItem.count;
							icon.ShowData(item);
							icon.SetActive(true);
						}
						else
						{
							icon.SetActive(false);
						}
					}
				}
			}

			//1,2,3,4的钻石奖励
			for (int i = 0; i < YuanyangData.ttDiamond.Count; i++)
			{
				var tt = YuanyangData.ttDiamond[i];
				// Rows are indexed by entry position, so there must be as many top rows as
				// ttDiamond entries.
				var icons = topIcons[i];

				for (int j = 0; j < icons.Count; j++)
				{
					var icon = icons[j];
					if(tt.season_item.Count > j)
					{
						var dItem = tt.season_item[j];
						UpdateItem item = new UpdateItem();
						item.itemsn = dItem.itemsn;
						item.count = dItem.count;
						icon.ShowData(item);
						icon.SetActive(true);
					}
					else
					{
						icon.SetActive(false);
					}
				}
			}

		}



	}
}
