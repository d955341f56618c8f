/*
 * Runs a five-tab daily report panel. Selecting a tab asks CaribDailyModel for that tab's data.
 * The model calls back into one of the Done handlers, which shows the matching sub-view and hides
 * the other four. The callbacks are wired before the tab group is built, and OnLive re-selects the
 * starting tab each time, so each activation requests fresh data.
 */
using System.Collections.Generic;
using caribdaily.model;
using caribdaily.ui;
using framework.gui;
using messages.down;
using uihandler;
using UnityEngine;

namespace caribdaily
{
	// "加勒比午报"
	public class CaribDaily:Panel
	{
		CaribDailyModel pm;
		TabGroup tab;
		
		CaribDailyNewsUI newsUI;
		CaribDailyGoodsUI goodsUI;
		CaribDailyTradeUI tradeUI;
		CaribDailyCompeteUI competeUI;
		CaribDailyReportUI reportUI;

		List<UIItem> uiList;

		int initTab;
		
		public static void Show(int tab)
		{
			var panel = InitPanel<CaribDaily>("carib/caribdaily", MonoWapper.LayerDistance.Lv1);
			panel.initTab = tab;
		}
		
		protected override void InitFace()
		{
			// The callbacks are assigned before any tab can be selected, so no response arrives
			// without a handler.
			pm = new CaribDailyModel();
			pm.newsDone = NewsDone;
			pm.goodsDone = GoodsDone;
			pm.tradeDone = TradeDone;
			pm.competeDone = CompeteDone;
			pm.reportDone = ReportDone;
			tab = new TabGroup(Find("tab"), SelectTab, Find("tabTxtG"));
			tab.SetData(new string[] {
				framwork.cc.C.c("头条"),
				framwork.cc.C.c("实时需求"),
				framwork.cc.C.c("贸易收益"),
				framwork.cc.C.c("城主战报"),
				framwork.cc.C.c("个人战报"),
			});

			tab.selectIdx = 0;
			newsUI = new CaribDailyNewsUI(Find("news"));
			goodsUI = new CaribDailyGoodsUI(Find("goods"));
			tradeUI = new CaribDailyTradeUI(Find("trade"));
			competeUI = new CaribDailyCompeteUI(Find("compete"));
			reportUI = new CaribDailyReportUI(Find("report"));
			uiList = new List<UIItem>() { newsUI, goodsUI,tradeUI, competeUI, reportUI };
			// Starts with every sub-view hidden until the first response arrives.
			ShowUI(null);
		}

		protected override void OnLive()
		{
			// Selects the tab that Show was given each time the panel becomes live, so its data is
			// requested again.
			tab.Select(initTab, true);
		}

		/// <summary>
		/// Maps tab index to a model request in the same order as the tab names. Indexes outside
		/// 0–4 request nothing.
		/// </summary>
		void SelectTab(int idx)
		{
			switch (idx)
			{
				case 0:
					pm.YuanyangDailyNews();
					break;
				case 1:
					pm.YuanyangDailyGoods();
					break;
				case 2:
					pm.YuanyangDailyTrade();
					break;
				case 3:
					pm.YuanyangDailyCompete();
					break;
				case 4:
					pm.YuanyangDailyReport();
					break;
			}
		}

		void NewsDone(YuanyangDailyNews data)
		{
			// An empty news list shows no view, only a notice.
			if (data.text.Count == 0)
			{
				ShowUI(null);
				Alert.ShowNotice(framwork.cc.C.c("目前没有加勒比消息"));
			}
			else
			{
				ShowUI(newsUI);
				newsUI.Show(data);
			}

		}

		void GoodsDone(YuanyangDailyGoods data)
		{
			ShowUI(goodsUI);
			goodsUI.Show(data);
		}

		void TradeDone(YuanyangDailyTrade data)
		{
			ShowUI(tradeUI);
			tradeUI.Show(data);
		}

		void CompeteDone(YuanyangDailyCompete data)
		{
			ShowUI(competeUI);
			competeUI.Show(data);
		}

		void ReportDone(YuanyangDailyReport data)
		{
			ShowUI(reportUI);
			reportUI.Show(data);
		}

		/// <summary>
		/// Passing null hides all five views. Otherwise only the given view stays active.
		/// </summary>
		void ShowUI(UIItem ui)
		{
			SetVisible(true, false);
			foreach (var item in uiList)
			{
				item.SetActive(ui == item);
			}
		}
	}
}
