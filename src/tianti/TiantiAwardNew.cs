/*
 * Shows the ladder ranking and rewards under five tabs. Tab 0 shows the top-ranking group, and
 * each other tab shows one tier through the other group. Every activation asks the model for watch
 * data. The panel becomes visible only when RefreshTopRank receives that data, and it then selects
 * tab 0.
 */
using framework.gui;
using framwork.cc;
using tianti.model;
using tianti.newui;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
using messages.down;

namespace tianti
{
	/// <summary>
	/// 天梯排名与奖励
	/// </summary>
	public class TiantiAwardNew : Panel
	{

		private TabGroup tab;
		public static void Show()
		{
			InitPanel<TiantiAwardNew>("carib/tiantiAwardNew",MonoWapper.LayerDistance.Lv1);
		}

		private TiantiTopGroup topGroup;
		private TiantiOtherGroup otherGroup;

		private TiantiAwardModel pm;

		protected override void InitFace()
		{
			SetTitle(C.c("每周奖励"));
			GetChild<Text>("introTxt/view/content/txt").text = managers.data.TextData.GetTxt(managers.data.TextData.TIANTI_RULE);
			tab = new TabGroup(Find("mainTab"),SelectTab,Find("mainTabTxt"));

			tab.SetData(new string[]{
				C.c("钻石"),C.c("白金"),C.c("黄金"),C.c("白银"),C.c("青铜")
			});

			topGroup = new TiantiTopGroup(Find("topGroup"));

			//其他组
			otherGroup = new TiantiOtherGroup(Find("otherGroup"));

			pm = new TiantiAwardModel();
			pm.refreshTopRank = RefreshTopRank;

		}
		protected override void OnLive()
		{
			pm.TiantiWatch();
		}
		private void RefreshTopRank(TiantiWatch data)
		{
			SetVisible(true,false);
			topGroup.RefreshTopRank(data);
			otherGroup.RefreshData(data);
			tab.Select(0,true);
		}

		private void SelectTab(int idx)
		{
			if(idx == 0)
			{
				topGroup.SetActive(true);
				otherGroup.SetActive(false);
			}
			else
			{
				topGroup.SetActive(false);
				// Tabs map to tiers in reverse order: tab 1 shows tier 4 and tab 4 shows tier 1.
				otherGroup.ShowDan(5-idx);
				otherGroup.SetActive(true);
			}
		}

	}
}
