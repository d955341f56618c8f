/*
 * Requests one page of a rank list by type and page number, then keeps the decoded reply in data
 * and calls refreshRank, which must be set first. A reply that fails the check leaves data
 * unchanged and calls nothing.
 */
using framework.mvc;
using framework.service;
using service.events;
using System;

namespace caribrank.model {
	public class CaribRankModel: Model {
		public Action refreshRank;

		public messages.down.RankListYY data;

		public CaribRankModel() { }

		public void RankListYY(int type,int pagenum) {
			messages.up.RankListYY up = new messages.up.RankListYY();
            up.type = type;
            up.pagenum = pagenum;
			conn.Fetch(messages.CMD.RankListYY,ResultRankListYY,up);
		}

		private void ResultRankListYY(RecvEvent recv) {
			if(Errors.CheckOk(recv)) {
				data = recv.param as messages.down.RankListYY;
				refreshRank();
			}
		}

	}
}
