/*
 * Fetches palace data in two independent requests, captain data and a page of players. Each
 * successful reply is stored in a public field and then signalled through captainDone or roleDone,
 * so the caller must assign both actions before sending.
 */
using System;
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace carib.palace.model
{
	public class PalaceModel:Model
	{
		public Action captainDone;
		public Action roleDone;
		
		public messages.down.PalaceCaptain captainData;
		public messages.down.PalacePlayer roleData;
		
		public PalaceModel ()
		{
		}
		
		public void PalaceCaptain()
		{
			var param =new messages.up.PalaceCaptain();
			conn.Fetch(CMD.PalaceCaptain,ResultPalaceCaptain,param);
		}
		private void ResultPalaceCaptain(RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				captainData = recv.param as messages.down.PalaceCaptain;
				captainDone();
			}
		}
		
		public void PalacePlayer(int pagenum)
		{
			var param =new messages.up.PalacePlayer();
			param.pagenum=pagenum;
			conn.Fetch(CMD.PalacePlayer,ResultPalacePlayer,param);
		}
		private void ResultPalacePlayer(RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				roleData = recv.param as messages.down.PalacePlayer;
				roleDone();
			}
		}
		/// <summary>
		/// Linear search of the captain reply for the entry whose upId equals id, returning null
		/// when none matches; PalaceCaptain's reply must already be stored, since captainData is
		/// read without a null check.
		/// </summary>
		public UpCapacityInfo GetCapacityData(int id)
		{
			foreach(var item in captainData.upCapacitylist){
				if(item.upId==id){
					return item;
				}
			}
			return null;
		}
	}
}
