/*
 * Wraps the two title requests: TitleUI loads the data for one title into data and calls done, and
 * UpTitle performs an upgrade. Both callbacks are invoked unguarded, so they must be set before
 * any reply arrives.
 */
using System;
using framework.mvc;
using framework.service;
using managers;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace caribTitle.model
{
	public class CaribTitleModel:Model
	{
		public messages.down.TitleUI data;
		
		public Action done;
		public Action showDefault;
		
		public CaribTitleModel ()
		{
		}
		
		public void TitleUI(int id)
		{
			var param =new messages.up.TitleUI();
			param.id=id;
			conn.Fetch (CMD.TitleUI,ResultTitleUI,param);
		}
		private void ResultTitleUI(RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				data = recv.param as messages.down.TitleUI;
				done();
			}
		}
		
		public void UpTitle(int id)
		{
			var param =new messages.up.UpTitle();
			param.id=id;
			conn.Fetch (CMD.UpTitle,ResultUpTitle,param);
		}
		private void ResultUpTitle(RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				messages.down.UpTitle m = recv.param as messages.down.UpTitle;
				// The awarded assets are applied and shown first. titleId is then set before
				// showDefault runs, so the view recomputes its page from the new title.
				AwardVo vo = Proxies.player.UpdateAssets(m);
				Proxies.ani.ShowAward(vo);
				Proxies.player.vo.titleId=m.titleId;
				Proxies.ani.ShowTitle(m.titleId);
				showDefault();
			}
		}
	}
}
