/*
 * Requests first-recharge panel data and claims the first-recharge gift. Panel data goes to done,
 * which must be set before the response arrives. A successful claim updates the player's assets
 * and first-recharge flag, plays the award animation and closes Lv1 panels.
 */
using System;
using framework.mvc;
using framework.service;
using managers;
using messages;
using messages.down;
using service.events;

namespace mall.model
{
	public class FirstRechargeModel : Model
	{
		public Action<FirstRechargeUI> done;

		public FirstRechargeModel()
		{

		}
		#region 首充
		/// <summary>
		/// 首充界面
		/// </summary>
		public void FirstRechargeUI()
		{
			messages.up.FirstRechargeUI up = new messages.up.FirstRechargeUI();
			conn.Fetch(CMD.FirstRechargeUI, ResultFirstRechargeUI, up);
		}
		void ResultFirstRechargeUI(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				FirstRechargeUI data = (recv.param as FirstRechargeUI);

				done(data);
			}
		}

		/// <summary>
		/// 首充礼物
		/// </summary>
		public void GetFirstRecharge()
		{
			conn.Fetch(CMD.GetFirstRecharge, ResultGetFirstRecharge, new messages.up.GetFirstRecharge());
		}
		void ResultGetFirstRecharge(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				GetFirstRecharge data = (recv.param as GetFirstRecharge);
				managers.vo.AwardVo awardVo = Proxies.player.UpdateAssets(data);

				Proxies.player.UpdateFirstRecharge(data.firstRecharge);

				Proxies.ani.ShowAward(awardVo);

				// Closes the Lv1 layer, where FirstRecharge.Show opens by default.
				framework.gui.Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);
			}
		}
		#endregion
	}
}
