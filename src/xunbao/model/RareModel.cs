/*
 * Requests the two ranking lists and passes each successful reply to the matching callback. If
 * Errors.CheckOk fails, handling ends without calling anything.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using com.jallevia.events;
using framework.mvc;
using framework.gui;
using framework.service;
using framework.utils;
using managers;
using uihandler;
using uihandler.vo;
using service.events;
using messages;
using messages.up;
using messages.down;

namespace xunbao.model 
{
	public class RareModel : Model
	{
		/// <summary>
		/// Both callbacks must be assigned before the matching request is sent, since the result
		/// handlers invoke them directly.
		/// </summary>
		public Action<messages.down.XunbaoRareWatch> xunbaoWatchDone;
		public Action<messages.down.DiaobaoRareWatch> diaobaoWatchDone;
		
		public RareModel ()
		{
            
		}

		public void XunbaoRareWatch(int cityid)
		{
			messages.up.XunbaoRareWatch up = new messages.up.XunbaoRareWatch();
			// Only this list takes a city id; DiaobaoRareWatch sends an empty request.
			up.cityid = cityid;
			conn.Fetch(CMD.XunbaoRareWatch, ResultXunbaoRareWatch, up);
		}

		private void ResultXunbaoRareWatch(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			messages.down.XunbaoRareWatch param = recv.param as messages.down.XunbaoRareWatch;
			this.xunbaoWatchDone(param);
		}



		public void DiaobaoRareWatch()
		{
			messages.up.DiaobaoRareWatch up = new messages.up.DiaobaoRareWatch();
			conn.Fetch(CMD.DiaobaoRareWatch, ResultDiaobaoRareWatch, up);
		}

		private void ResultDiaobaoRareWatch(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			messages.down.DiaobaoRareWatch param = recv.param as messages.down.DiaobaoRareWatch;
			this.diaobaoWatchDone(param);
		}
	}
}
