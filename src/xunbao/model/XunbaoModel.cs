/*
 * Holds the state for one city's treasure hunt and sends its three requests. XunbaoUI must succeed
 * first: it stores the reply in data and calls uiDone. XunbaoGo and XunbaoAct both read
 * data.cityid. Their replies copy fresh values into that same data object, update player assets,
 * show an award and call refreshUI.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using System.Collections.Generic;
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
	public class XunbaoModel : Model
	{
		public Action		    uiDone;
		public Action		    refreshUI;
		/// <summary>
		/// Shared with the UI and updated in place by later replies rather than replaced.
		/// </summary>
		public messages.down.XunbaoUI			data; 
		
		public XunbaoModel ()
		{
		}

		public void XunbaoUI(int cityid)
		{
			messages.up.XunbaoUI up = new messages.up.XunbaoUI();
			up.cityid = cityid;
			conn.Fetch(CMD.XunbaoUI, ResultXunbaoUI, up);
		}

		private void ResultXunbaoUI(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			this.data = recv.param as messages.down.XunbaoUI;
			this.uiDone();
		}



		public void XunbaoGo()
		{
			messages.up.XunbaoGo up = new messages.up.XunbaoGo();
			up.cityid = this.data.cityid;
			conn.Fetch(CMD.XunbaoGo, ResultXunbaoGo, up);
		}

		private void ResultXunbaoGo(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			messages.down.XunbaoGo param = recv.param as messages.down.XunbaoGo;
			this.data.xunTongbao = param.xunTongbao;
			this.data.freeXunnum = param.freeXunnum;
			this.data.status = param.status;
			this.data.type = param.type;
			// Cleared before AddRange, so the list holds only this reply's items.
			this.data.itemlist.Clear();
			this.data.itemlist.AddRange(param.itemlist);
			this.data.currency = param.currency;
			this.data.cost = param.cost;
			this.data.plat = param.plat;
			this.data.server = param.server;
			this.data.rolename = param.rolename;
			this.data.xunNum = param.xunNum;
			this.data.resid = param.resid;
			this.data.xunProgress = param.xunProgress;
			this.data.power = param.power;
			this.data.xunMoney = param.xunMoney;
			// Assets are applied after data is updated and before refreshUI, so the redraw sees
			// both.
			managers.vo.AwardVo vo = Proxies.player.UpdateAssets(param);
			Proxies.ani.ShowAward(vo);
			this.refreshUI();
		}


		public void XunbaoAct()
		{
			messages.up.XunbaoAct up = new messages.up.XunbaoAct();
			up.cityid = this.data.cityid;
			conn.Fetch(CMD.XunbaoAct, ResultXunbaoAct, up);
		}

		private void ResultXunbaoAct(RecvEvent recv)
		{
			if (!Errors.CheckOk(recv, true))
				return;
			// Act replies update a different set of fields than Go, including num, total and
			// rareNum, and leave the item list untouched.
			messages.down.XunbaoAct param = recv.param as messages.down.XunbaoAct;
			this.data.xunTongbao = param.xunTongbao;
			this.data.xunMoney = param.xunMoney;
			this.data.freeXunnum = param.freeXunnum;
			this.data.status = param.status;
			this.data.xunProgress = param.xunProgress;
			this.data.type = param.type;
			this.data.num = param.num;
			this.data.total = param.total;
			this.data.rareNum = param.rareNum;
			managers.vo.AwardVo vo = Proxies.player.UpdateAssets(param);
			Proxies.ani.ShowAward(vo);
			// Type 5 also plays the rare-find animation before the refresh.
			if (this.data.type == 5)
			{
				Proxies.ani.ShowXunbaoRareAni();
			}
			this.refreshUI();
		}
	}
}
