/*
 * Sends the daily supply claim and the supply card use requests, then applies their replies. Each
 * reply stops if Errors.CheckOk fails; otherwise it updates the carib proxy's supply and shows an
 * award.
 */
using UnityEngine.UI;
using UnityEngine;
using com.jallevia.events;
using framework.mvc;
using framework.gui;
using framework.service;
using framework.utils;
using managers;
using uihandler;
using uihandler.vo;
using messages;
using messages.up;
using messages.down;
using service.events;

namespace wuzhi.model
{
    public class CaribWuziModel : Model
    {
        public CaribWuziModel ()
        {
        }

        public void GetDayWuzi()
		{
			messages.up.GetDayWuzi up = new messages.up.GetDayWuzi();
			conn.Fetch(CMD.GetDayWuzi, ResultGetDayWuzi, up);
		}

		private void ResultGetDayWuzi(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			messages.down.GetDayWuzi param = recv.param as messages.down.GetDayWuzi;
			// Stored before the award, so a refresh of the free row sees the new claim status.
			Proxies.carib.data.dayWuziStatus = param.dayWuziStatus;
			managers.vo.AwardVo vo = new managers.vo.AwardVo();
			vo.wuzi = Proxies.carib.UpdateWuzi(param.wuzi);
			Proxies.ani.ShowAward(vo);
		}

		public void UseWuziCard(int itemsn)
		{
			messages.up.UseWuziCard up = new messages.up.UseWuziCard();
			up.id = itemsn;
			conn.Fetch(CMD.UseWuziCard, ResultUseWuziCard, up);
		}

		private void ResultUseWuziCard(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			messages.down.UseWuziCard param = recv.param as messages.down.UseWuziCard;
			// Card use also changes player assets, so the award starts from UpdateAssets and then
			// takes the supply amount returned by UpdateWuzi.
			managers.vo.AwardVo vo = Proxies.player.UpdateAssets(param);
			vo.wuzi = Proxies.carib.UpdateWuzi(param.wuzi);
			Proxies.ani.ShowAward(vo);
		}
    }
}
