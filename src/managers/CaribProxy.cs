/*
 * Holds the client-side state of the Carib session and keeps it in step with the server pushes
 * that Init registers on conn. The PlayYuanyang snapshot passed to PlayYY becomes data. The city,
 * helper, wuzi, badge and capacity accessors all read data, so they need PlayYY to have run first,
 * and Clear sets data back to null. City-opened and siege-end pushes write status and governor
 * into the cities already in data and then dispatch CITY_UPDATE. Reward pushes credit player
 * assets and show the award animation. Other views react to the string events dispatched here.
 */
using System;
using System.Collections.Generic;
using com.jallevia.events;
using framework.mvc;
using framework.service;
using framework.utils;
using framwork.cc;
using managers.plat;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using PlayYuanyang = messages.down.PlayYuanyang;
using static protobufdata.Param;
using service.events;
using System.Linq;

namespace managers
{
	public class CaribProxy : Model
	{
		/// <summary>
		/// Set true only by a successful ArriveYuanyang reply, and reset to false by Clear.
		/// </summary>
		public bool isServerOk;

		public static string ENTER_CARIB = "第一次进入加勒比";


		/// <summary>
		/// Session snapshot: null before PlayYY and after Clear, so every accessor that reads it
		/// throws a NullReferenceException in those windows.
		/// </summary>
		public PlayYuanyang data;
		/// <summary>
		/// Holds the callback of the latest FightWatchYY request; a second request sent before the
		/// reply replaces it.
		/// </summary>
		private Action fightWatchYYDone;
		public static string READY_ENTER_EVENT = "准备进入";
		public static string READY_EXIT_EVENT = "准备退出";
		/// <summary>
		/// EnterCarib fires ENTER_CARIB only while this is true and then clears it, so the event
		/// fires once for each time it is set.
		/// </summary>
		public bool isEnter=false;
		public static string WUZI_UPDATE = "物资更新";
		public static string ARMY_QUEUE_CHANGED = "佣兵变化";
		public static string CITY_UPDATE = "城市状态变化";

		public CaribProxy ()
		{
		}

		/// <summary>
		/// GetCity returns null for an unknown id, so this throws a NullReferenceException when the
		/// id is not in data.updateCity.
		/// </summary>
		public int GetCityStatus (int cityid)
		{
			return GetCity (cityid).status;
		}

		/// <summary>
		/// Linear search of data.updateCity that returns the first city with a matching id, or
		/// null.
		/// </summary>
		public YuanyangCity GetCity (int cityid)
		{
			foreach (YuanyangCity city in data.updateCity) {
				if (city.cityid == cityid) {
					return city;
				}
			}
			return null;
		}

		/// <summary>
		/// Linear search of data.helperlist by id that returns the first match, or null.
		/// </summary>
		internal YuanyangTeam GetHelper (int id)
		{
			foreach (YuanyangTeam helper in data.helperlist) {
				if (helper.id == id) {
					return helper;
				}
			}
			return null;
		}

		public void Init ()
		{
			conn.AddEventListener (CMD.YuanyangOpenUpdate, ResultYuanyangOpenUpdate);
			conn.AddEventListener (CMD.ArriveYuanyang, ResultArriveYuanyang);
			conn.AddEventListener (CMD.SiegeEnd, ResultSiegeEnd);
			conn.AddEventListener (CMD.TiantiDareEnd, ResultTiantiDareEnd);
			conn.AddEventListener (CMD.XunbaoEnd, ResultXunbaoEnd);
			conn.AddEventListener (CMD.CityOpened, ResultCityOpened);
		}

		private void ResultCityOpened (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk (recv)) {
				CityOpened models = recv.param as CityOpened;
				UpdateCity (models.updateCity);
			}
		}

		/// <summary>
		/// Copies only status and governor onto the city objects already held in data, so
		/// references held elsewhere see the change. An id not already present makes GetCity return
		/// null and the assignment throw. One CITY_UPDATE is dispatched after the whole list, even
		/// when the list is empty.
		/// </summary>
		private void UpdateCity (List<YuanyangCity> updateCityList)
		{
			foreach (YuanyangCity updateCity in updateCityList) {
				YuanyangCity city = GetCity (updateCity.cityid);
				city.status = updateCity.status;
				city.governor = updateCity.governor;
			}
			DispatchEvent (CaribProxy.CITY_UPDATE);
		}

		void ResultArriveYuanyang (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk (recv, true)) {
				isServerOk = true;
			}
		}

		void ResultYuanyangOpenUpdate (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk (recv, true)) {
				YuanyangOpenUpdate models = recv.param as YuanyangOpenUpdate;
				// Only campid 3, the value of CampType.CAMP_CARIB, updates the player's Carib open
				// flag; pushes for other camps are ignored.
				if (models.campid == 3) {
					Proxies.player.vo.caribIsOpen = models.isOpen;
					DispatchEvent ("远洋开放关闭");
				}
			}
		}

		void ResultTiantiDareEnd (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			TiantiDareEnd models = recv.param as TiantiDareEnd;
			AwardVo awardVo = Proxies.player.UpdateAssets (models);
			Proxies.ani.ShowAward (awardVo);
			tianti.TiantiDareEndExp.Show (models);
		}

		void ResultXunbaoEnd (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			XunbaoEnd models = recv.param as XunbaoEnd;
			AwardVo awardVo = Proxies.player.UpdateAssets (models);
			Proxies.ani.ShowAward (awardVo);
		}

		/**
		 * 进入的时候初始化
		 */

		public void PlayYY (PlayYuanyang data)
		{
			this.data = data;

			foreach (YuanyangTeam helper in data.helperlist) {
				// Turns each helper's remaining time into an end point on the XTimer clock: for
				// example, lefttime 30 with GetTimer() at 5000 becomes 30*1000+5000 = 35000.
				helper.lefttime = (int)(helper.lefttime * 1000 + XTimer.GetTimer ());
			}

			// The task lists are handed to caribTask before READY_ENTER_EVENT fires, so listeners
			// find the tasks already loaded.
			Proxies.caribTask.Init (data.mainTask, data.dailyTask, data.rewardTask, data.achievement);

			DispatchEvent (CaribProxy.READY_ENTER_EVENT);
		}

		/**
		 * 退出加勒比
		 */

		public void Clear ()
		{
			// The exit event fires while data is still set, so listeners can still read the
			// session state before it is dropped.
			DispatchEvent (CaribProxy.READY_EXIT_EVENT);
			isServerOk = false;
			this.data = null;
		}

		/**
		 * 更新物资
		 */

		public int UpdateWuzi (int wuzi)
		{
			// Returns the signed change: a stored 100 and a new 130 give 30, and a drop gives a
			// negative value.
			int value = wuzi - this.data.wuzi;
			this.data.wuzi = wuzi;
			DispatchEvent (CaribProxy.WUZI_UPDATE);
			return value;
		}

		/**
		 * 雇佣佣兵
		 */

		public void AddHelper (YuanyangTeam newHelper, List<int> masterList)
		{
			// Same seconds-to-end-point conversion as in PlayYY, done before the helper is stored.
			newHelper.lefttime = (int)(newHelper.lefttime * 1000 + XTimer.GetTimer ());
			data.helperlist.Add (newHelper);

			// masterList2 is rebuilt element by element from the server list, so it matches
			// masterList exactly and stays a separate list object.
			data.masterList2.Clear ();
			for (int i = 0; i < masterList.Count; i++) {
				int value = masterList [i];
				data.masterList2.Add (value);
			}

			DispatchEvent (CaribProxy.ARMY_QUEUE_CHANGED);
		}

		public void RemoveHelper (int hId, List<int> masterList)
		{
			// Removes the first helper with that id. The break right after Remove keeps the
			// foreach from advancing over the modified list, which would throw
			// InvalidOperationException; an absent id removes nothing.
			foreach (YuanyangTeam h in data.helperlist) {
				if (h.id == hId) {
					data.helperlist.Remove (h);
					break;
				}
			}

			data.masterList2.Clear ();
			for (int i = 0; i < masterList.Count; i++) {
				int value = masterList [i];
				data.masterList2.Add (value);
			}

			DispatchEvent (CaribProxy.ARMY_QUEUE_CHANGED);
		}

		void ResultSiegeEnd (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk (recv)) {
				SiegeEnd models = recv.param as SiegeEnd;
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				UpdateCity (models.updateCity);
				// After the award and the city update, isOpened chooses between the open-city
				// animation and the siege menu for the same city.
				if (models.isOpened) {
					Proxies.ani.ShowOpenCity (models.cityid);
				} else {
					Proxies.menu.ShowSiege (models.cityid);
				}
			}
		}

		public void FightWatchYY (string fightid, Action callback)
		{
			// The callback is kept in a field and runs only if the reply passes Errors.CheckOk.
			fightWatchYYDone = callback;
			messages.up.FightWatchYY models = new messages.up.FightWatchYY ();
			models.fightId = fightid;
			conn.Fetch (CMD.FightWatchYY, ResultFightWatchYY, models);
		}

		private void ResultFightWatchYY (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				fightWatchYYDone ();
			}
		}

		public bool IsBadgeOpen (int id)
		{
			return this.data.openBadge.Contains (id);
		}

		public UpCapacityInfo GetCaptainMaster (int id)
		{
			// FirstOrDefault returns the type's default value when no entry's upId matches id.
			return this.data.upCapacitylist.FirstOrDefault (info => info.upId == id);
		}

		public void EnterCarib ()
		{
			// Fires ENTER_CARIB at most once for each time isEnter is set to true.
			if (isEnter) {
				DispatchEvent (ENTER_CARIB);
				isEnter = false;
			}
		}
	}
}
