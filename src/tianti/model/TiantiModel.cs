/*
 * Wraps three ladder requests: loading the screen data, changing the opponent and starting a
 * challenge. Each is sent with conn.Fetch and answered by its matching Result method. The loaded
 * reply is kept in data and read by the view. A change reply overwrites only the opponent fields
 * of that object, so TiantiUI must have succeeded before TiantiChange. Both of those replies
 * reorder the opponent helpers and then call done.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using framework.service;
using service.events;
using managers;
using messages;
using messages.down;
using messages.up;
namespace tianti.model
{
	/// <summary>
	/// 天梯数据模型
	/// </summary>
	public class TiantiModel : Model 
	{
		public messages.down.TiantiUI data;

		public Action done;

		public TiantiModel()
		{
		
		}

		public void TiantiUI()
		{
			messages.up.TiantiUI vo = new messages.up.TiantiUI();
			conn.Fetch(CMD.TiantiUI, ResultTiantiUI, vo);
		}
		
		private void ResultTiantiUI(RecvEvent recv)
		{
			if(Errors.CheckOk(recv,true))
			{
				// done is called without a null check, so it must be set before any request is
				// sent.
				data = recv.param as messages.down.TiantiUI;
				data.objHelperlist.Sort(SortHelpList);
				done();
			}
		}

		//helpList 暂时没有顺序,需要按objMasterList 排序
		private int SortHelpList(YuanyangTeam x, YuanyangTeam y)
		{
			// Orders helpers by the position of their id in objMasterList2. With the list [7, 3],
			// team 7 comes before team 3; an id missing from the list gets -1 and sorts first.
			return data.objMasterList2.IndexOf(x.id) - 
				data.objMasterList2.IndexOf(y.id);
		}



		public void TiantiChange()
		{
			messages.up.TiantiChange vo = new messages.up.TiantiChange();
			conn.Fetch(CMD.TiantiChange, ResultTiantiChange, vo);
		}

		private void ResultTiantiChange(RecvEvent recv)
		{
			if(!Errors.CheckOk(recv,true))
				return;
			messages.down.TiantiChange param = recv.param as messages.down.TiantiChange;
			var awardVo = Proxies.player.UpdateAssets(param);
			Proxies.ani.ShowAward(awardVo);

			data.objPoint = param.objPoint;
			data.objRank = param.objRank;
			data.objDan = param.objDan;
			data.objPlayer = param.objPlayer;
			data.objShipresid = param.objShipresid;

			data.objHelperlist.Clear();
			data.objHelperlist.AddRange(param.objHelperlist);

			data.objMasterList2.Clear();
			data.objMasterList2.AddRange(param.objMasterList2);

			data.winItem.Clear();
			data.winItem.AddRange(param.winItem);
			// The comparer reads objMasterList2, so sorting must come after the master list has
			// been copied.
			data.objHelperlist.Sort(SortHelpList);
			done();
		}



		//参加天梯战斗
		public void TiantiDare()
		{
			messages.up.TiantiDare vo = new messages.up.TiantiDare();
			conn.Fetch(CMD.TiantiDare, ResultTiantiDare, vo);
		}

		private void ResultTiantiDare(RecvEvent recv)
		{
			if(Errors.CheckOk(recv,true))
			{
				messages.down.TiantiDare param = recv.param as messages.down.TiantiDare;
				// A challenge reply only updates assets and shows awards here; it neither changes
				// data nor calls done.
				var awardVo = Proxies.player.UpdateAssets(param);
				Proxies.ani.ShowAward(awardVo);
			}
		}






	}
}
