/*
 * Shows the result of a ladder challenge. Show stores the reply. Each activation resets the bar,
 * prints the points and the gain or loss, and starts a TiantiDareEndExpLoop, which reports
 * progress through RateCall and finishes with Done. The previous tier is derived from the points
 * before the change. Done plays the rank-up animation when the tier changed, or, in tier 5, when
 * the rank changed.
 */
using tianti.model;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using utils;
using messages.down;
using managers;
using managers.data;
using framework.gui;
using framework.utils;
using framwork.cc;
using tianti.ui;
namespace tianti
{
	/// <summary>
	/// 天梯奖励经验条
	/// </summary>
	public class TiantiDareEndExp : Panel
	{

		private Text pointTxt;
		private Text addTxt;
		private TiantiDareEnd data;

		private RectTransform bar;
		private const float totalW = 600;//段位的总长度
		private Vector2 pos;
		private Vector2 startP;

		private TiantiRankFace lastFace;
		private TiantiRankFace currFace;
		private int lastDan;

		public TiantiDareEndExp()
		{
		}
		public static void Show(TiantiDareEnd data)
		{
			TiantiDareEndExp dare = InitPanel<TiantiDareEndExp>("carib/tiantiDareEnd", MonoWapper.LayerDistance.Lv1);
			dare.data = data;
		}
		protected override void InitFace()
		{
			SetTitle(C.c("段位"));
			new XButton(Find("btn"), C.c("确定"),   ClickClose,Find("btnTxt"));
			pointTxt = GetChild<Text>("pointTxt");
			addTxt = GetChild<Text>("addTxt");
			bar = GetChild<RectTransform>("bar");
			// The bar keeps its prefab height; only its width changes, starting from zero.
			pos = new Vector2(0,bar.sizeDelta.y);
			bar.sizeDelta = pos;

			lastFace = new TiantiRankFace(GetChild<Image>("lastFace"),
										GetChild<Text>("prevRankTxt"));
			currFace = new TiantiRankFace(GetChild<Image>("currFace"),
										GetChild<Text>("nextRankTxt"));
		}
		
		protected override void OnLive()
		{
			pos.x = 0;
			bar.sizeDelta = pos;
			pointTxt.text = data.point.ToString();
			if(data.addPoint > 0)
			{
				addTxt.text = Style.SetColor("+" + data.addPoint,"#00FF00");
			}
			else
			{
				addTxt.text = Style.SetColor(data.addPoint.ToString(),"#FF0000");
			}
			new TiantiDareEndExpLoop(data.point,data.addPoint,RateCall,Done);
			// Tier before this challenge, looked up from point minus addPoint. For example, 1200
			// points after a gain of 30 looks up 1170.
			lastDan =YuanyangData.GetTTByPoint(data.point - data.addPoint).id;
			// The next tier is dan+1 when that tier exists; otherwise it stays on the current
			// tier.
			var inD = YuanyangData.GetTT(data.dan + 1);
			int nextDan = 0;
			if(inD == null)
			{
				nextDan = data.dan;
			}
			else
			{
				nextDan = inD.id;
			}
			lastFace.ShowRank(data.dan,data.rank);
			// The right face shows one place better than the current rank, but never better than
			// first.
			if(data.rank != 1)
			{
				currFace.ShowRank(nextDan,data.rank - 1);
			}
			else
			{
				currFace.ShowRank(nextDan,1);
			}
			
			SetVisible(true,false);
		}

		private void Done()
		{
			//玩家钻石不升级，排名也没变
			if(data.oldRank ==data.rank && lastDan == data.dan)
			{
				return;
			}
			//播放升级动画
			if(lastDan != data.dan || data.dan == 5)
			Proxies.ani.ShowRankUP(data.dan,data.dan == 5?data.rank:0);
		}
		private void RateCall(float rate,float point)
		{
			// Rate scales the full 600-unit width; for example, 0.25 gives a bar 150 wide.
			pos.x = rate * totalW;
			bar.sizeDelta = pos;
		}
	}
}
