/*
 * Shows the first-recharge reward panel. OnLive asks FirstRechargeModel for the panel data, and
 * UIDone fills the reward icons and picks which button to show. Only then is the panel made
 * visible. Claiming goes back through the model, while buying opens the mall menu.
 */
using mall.model;
using messages.down;
using UnityEngine;

namespace mall
{
	public class FirstRecharge : framework.gui.Panel
	{
		FirstRechargeModel pm;

		/// <summary>
		/// Opens at layer Lv1 by default, which is the layer FirstRechargeModel closes after a
		/// successful claim.
		/// </summary>
		public static void Show(framework.gui.MonoWapper.LayerDistance lv = framework.gui.MonoWapper.LayerDistance.Lv1)
		{
			InitPanel<FirstRecharge>("firstrecharge", lv);
		}

		uihandler.XButton btnGet;
		uihandler.XButton btnGet1;
		protected override void InitFace()
		{
			SetTitle(framwork.cc.C.c("首充福利"));

			pm = new FirstRechargeModel();
			pm.done = UIDone;

			btnGet = new uihandler.XButton(Find("btn0"),
				framwork.cc.C.c("领取"), ClickGetAward, Find("btn0Txt"));

			btnGet1 = new uihandler.XButton(Find("btn1"),
				framwork.cc.C.c("购买金币"), ClickBuy, Find("btn1Txt"));
		}
		
		protected override void OnLive()
		{
			pm.FirstRechargeUI();
		}

		void UIDone(FirstRechargeUI data)
		{
			Transform iconGroup = Find("iconGroup");
			Transform faceGroup = Find("faceGroup");
			Transform iconTxtG = Find("iconTxtG");
			int count = iconGroup.childCount;
			for (int i = 0; i < count; i++)
			{
				uihandler.Icon iconItem = new uihandler.Icon(iconGroup.GetChild(i), 100, 100, iconTxtG.GetChild(i), faceGroup, null);
				// Icons beyond the reward list are hidden; rewards beyond the icon count are not
				// shown.
				if (data.itemlist.Count > i)
				{
					IdNum item = data.itemlist[i];
					UpdateItem v = new UpdateItem();
					v.itemsn = item.id;
					iconItem.ShowData(v);
					iconItem.ShowIntro(item.num.ToString());
				}
				else
				{
					iconItem.SetActive(false);
				}
			}

			// firstRecharge 2 shows the claim button, 0 shows the buy button, and any other value
			// hides both.
			btnGet.SetActive(data.firstRecharge == 2);
			btnGet1.SetActive(data.firstRecharge == 0);

			SetVisible(true, false);
		}
		void ClickBuy()
		{
			managers.Proxies.menu.ShowMall(1);
		}
		void ClickGetAward()
		{
			pm.GetFirstRecharge();
		}
	}
}
