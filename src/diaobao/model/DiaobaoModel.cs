/*
 * Sends the start, fishing and stop requests for a treasure-fishing session and passes the replies
 * back through callbacks. The start reply goes to the callback given to DiaobaoStart. A successful
 * fishing reply updates assets and cost data, merges the gained treasure into the player's hold,
 * and hands the hold before the merge together with the gains to diaobaoDone. Stop replies are
 * only checked for errors.
 */
using messages;
using messages.down;
using System;
using System.Collections.Generic;

using service.events;
using framework.mvc;
using managers.vo;
using framework.service;
using managers;
using framework.utils;

namespace diaobao.model {
	public class DiaobaoModel : Model {

		/// <summary>钓宝动画播放完毕的回调</summary>
		public Action<List<Booty>, List<Booty>, bool, int> diaobaoDone; // 1-钓宝之前的宝物，2-新获得的宝物，3-是否稀有宝物，4-稀有累计

		// 钓宝接口
		private Action<int, DiaobaoStart> resultStart;

		/// <summary>发送钓宝YY请求</summary>
		public void DiaobaoYY(bool isDouble, bool isSlow, int ending, bool dualSucc) {
			messages.up.DiaobaoYY parm = new messages.up.DiaobaoYY();
			parm.dualOpt = isDouble;
			parm.slowOpt = isSlow;
			parm.ending = ending;
			parm.dualSucc = dualSucc;
			conn.Fetch(CMD.DiaobaoYY, ResultDiaobaoYY, parm);
		}

		/// <summary>钓宝YY返回响应</summary>
		private void ResultDiaobaoYY(service.events.RecvEvent recv) {
			if (Errors.CheckOk(recv)) {
				messages.down.DiaobaoYY param = recv.param as messages.down.DiaobaoYY;
				// 资产
				AwardVo awardVo = Proxies.player.UpdateAssets(param);
				// 弹出
				Proxies.ani.ShowAward(awardVo);
				// 更新数据
				Proxies.carib.data.freeDiaonum = param.freeDiaonum;
				Proxies.carib.data.diaoTongbao = param.diaoTongbao;
				Proxies.carib.data.diaoMoney = param.diaoMoney;

				// 提前保存钓宝之前的数据
				List<Booty> oldBooty = utils.ObjectUtils.Clone(Proxies.player.vo.treasure);

				// 更新宝物舱数据和获得的宝物数据（重复叠加数量不一样）
				List<Booty> newBooty = new List<Booty>();
				Booty b;
				foreach (Booty item in param.updateTreasure) {
					// 新获得的宝物，数量准确
					b = new Booty();
					b.itemsn = item.itemsn;
					b.count = item.count;
					// 临时属性，此属性使用UI显示
					b.volume = item.count;
					newBooty.Add(b);

					bool isAdd = true;
					foreach (Booty booty in Proxies.player.vo.treasure) {
						if (item.itemsn == booty.itemsn) {
							protobufdata.Param.Item config = managers.data.ItemData.GetItem(booty.itemsn);
							if (config.overlap) {
								//说明： 因为有可能之前已经获得，且部分显示，当前仅增多部分显示出来
								b.volume = item.count - booty.count;

								// For stackable items the server count is the new total, so only
								// the gain is shown; for example 3 held and 5 received shows 2 and
								// sets the hold to 5. Non-stackable or new items are appended
								// instead.
								booty.count = item.count;
								isAdd = false;
							}
						}
					}
					if (isAdd) {
						// The reply's own object is added to the hold.
						Proxies.player.vo.treasure.Add(item);
					}
				}


				// 扔出显示宝物
				diaobaoDone(oldBooty, newBooty, param.isRareTreasure, param.rareNum);
			}
		}

		/// <summary>开始钓宝业务</summary>
		/// <param name="func">业务开始后的回调</param>
		public void DiaobaoStart(Action<int, DiaobaoStart> func) {
			resultStart = func;
			messages.up.DiaobaoStart param = new messages.up.DiaobaoStart();
			conn.Fetch(CMD.DiaobaoStart, ResultDiaobaoStart, param);
		}

		/// <summary>钓宝开始消息的回调</summary>
		private void ResultDiaobaoStart(service.events.RecvEvent recv) {
			// The callback gets the status and data even on failure, before the error check runs.
			resultStart(recv.status, recv.param as DiaobaoStart);
			Errors.CheckOk(recv);
		}

		/// <summary>结束钓宝业务</summary>
		public void DiaobaoStop() {
			messages.up.DiaobaoStop param = new messages.up.DiaobaoStop();
			conn.Fetch(CMD.DiaobaoStop, ResultDiaobaoStop, param);
		}

		/// <summary>钓宝结束消息，回调</summary>
		private void ResultDiaobaoStop(service.events.RecvEvent recv) {
			// 不用回调
			Errors.CheckOk(recv);
		}
	}
}
