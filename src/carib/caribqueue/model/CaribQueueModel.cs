/*
 * Sends a new order of the masterList2 queue to the server, and on a successful reply replaces the
 * local Proxies.carib copy with the server's list before calling refreshQueue so the view can
 * redraw.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using framework.service;
using framwork.cc;
using managers;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace carib.caribqueue.model
{
	public class CaribQueueModel:Model
	{
		public Action refreshQueue;
		
		public CaribQueueModel ()
		{
		}
		
		public void ReplaceArmy(List<int> masterList2)
		{
			var param =new messages.up.ReplaceArmy();
			foreach(int i in masterList2){
				param.masterList2.Add(i);
			}
			conn.Fetch(CMD.ReplaceArmy,ResultReplaceArmy,param);
		}
		private void ResultReplaceArmy(RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				var msql=recv.param as messages.down.ReplaceArmy;
				Proxies.carib.data.masterList2.Clear();
				foreach (int f2 in msql.masterList2) {
					Proxies.carib.data.masterList2.Add(f2);
				}
				// refreshQueue must be assigned before a successful reply arrives, because it is
				// invoked without a null check.
				refreshQueue();
			}
		}
	}
}
