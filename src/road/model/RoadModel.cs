/*
 * Client model for the road scene. SceneDone registers listeners for server commands and for the
 * fight proxy's close event, then sends the SceneDone request; Destory removes the same listeners.
 * Replies update zone, teamid, speed, events and the treasure lists, and most are passed on to
 * views as AoiEvent or command events. Closing a fight sends MoveStart, and the first successful
 * Arrive reply changes the player's zone and unhooks its own listener. LeaveRoad and CompleteFuben
 * use Fetch callbacks instead of listeners.
 */
using System;
using System.Collections.Generic;
using com.jallevia.events;
using framework.mvc;
using framework.service;
using managers.constant;
using managers.events;
using map.model;
using messages;
using messages.down;
using messages.up;
using service.events;
using UnityEngine;
using managers;
using protobufdata;
using Event = com.jallevia.events.Event;

namespace road.model
{
    public class RoadModel : Model
    {
		public Zone zone;
		public int teamid;
		public int speed;
		public List<Booty> treasure;
		public List<Booty> rawTreasure;
		public List<EventInfo> events;
        //===方法

		public void SceneDone() {
			// Listeners go in before the request is sent, so they are in place when the reply
			// comes.
			conn.AddEventListener(CMD.SceneDone, ResultSceneDone);
			conn.AddEventListener(CMD.SceneAoi, ResultAoi);
			conn.AddEventListener(CMD.Arrive, ResultArrive);
			conn.AddEventListener(CMD.MoveStart, ResultMoveStart);
			conn.AddEventListener(CMD.EventEnd, EventEnd);
			conn.AddEventListener(CMD.RoadEvent, ResultRoadEvent);
			conn.AddEventListener(CMD.ActBossUpdate, ResultActBossUpdate);
			Proxies.fight.AddEventListener(FightEvent.FIGHT_CLOSE, FightClose);

			messages.down.SceneDone sceneDone=new messages.down.SceneDone();
			conn.Send(CMD.SceneDone, sceneDone);
		}

        public void Destory()
        {
            conn.RemoveEventListener(CMD.SceneDone, ResultSceneDone);
            conn.RemoveEventListener(CMD.EventEnd, EventEnd);
			conn.RemoveEventListener(CMD.MoveStart, ResultMoveStart);
			conn.RemoveEventListener(CMD.SceneAoi, ResultAoi);
			conn.RemoveEventListener(CMD.Arrive, ResultArrive);
			conn.RemoveEventListener(CMD.RoadEvent, ResultRoadEvent);
			conn.RemoveEventListener(CMD.ActBossUpdate, ResultActBossUpdate);
			Proxies.fight.RemoveEventListener(FightEvent.FIGHT_CLOSE, FightClose);
		}

		private void FightClose(Event e) {
			// After a fight closes, asks the server to resume movement; the reply comes back
			// through ResultMoveStart.
			MoveStart();
		}

		private void MoveStart(){
			messages.up.MoveStart moveStart = new messages.up.MoveStart();
			conn.Send(CMD.MoveStart,moveStart);
		}

		private void ResultMoveStart(Event e){
			RecvEvent recv = e as RecvEvent;
			messages.down.MoveStart moveStart = recv.param as messages.down.MoveStart;
			// Needs zone from a SceneDone reply first; only the first entry of zone.pos is
			// updated, from the reply's x.
			zone.pos[0] = moveStart.x;
			treasure = moveStart.treasure;
			rawTreasure=moveStart.rawTreasure;
			DispatchEvent(AoiEvent.MOVE_START);
		}

		private void ResultAoi(Event e) {
			RecvEvent recv = e as RecvEvent;
			AoiEvent ae = new AoiEvent(AoiEvent.SCENE_AOI);
			ae.aoiData = recv.param as SceneAoi;
			DispatchEvent(ae);
		}

        //海盗来袭通知
        private void ResultRoadEvent(Event e)
        {
            RecvEvent recv = e as RecvEvent;
			AoiEvent ae = new AoiEvent(AoiEvent.ROAD_EVENT);
			ae.roadEvent = recv.param as RoadEvent;
			DispatchEvent(ae);
        }

        //返回海中心信息
		private void ResultSceneDone(Event e) {
			RecvEvent recv = e as RecvEvent;
			// On an error reply every field keeps its old value.
			if(Errors.CheckOk(recv))
			{
				messages.down.SceneDone recvData = recv.param as messages.down.SceneDone;
				this.zone = recvData.zone;
				this.teamid = recvData.id;
				this.speed = recvData.speed;
				this.events = recvData.events;
				// Sorted by x, largest first: x values 3, 10, 7 become 10, 7, 3.
				this.events.Sort(
				delegate(EventInfo x, EventInfo y)
			     {
					 return -(x.x.CompareTo(y.x));
			     });
				rawTreasure = recvData.rawTreasure;
				treasure = recvData.treasure;
				DispatchEvent(CMD.SceneDone);
			}
		}

		//事件移除
		private void EventEnd(Event e) {
			RecvEvent recv = e as RecvEvent;
			EventEnd eventEnd = recv.param as EventEnd;
			// Removes only the first entry with a matching id, and EVENT_END is dispatched even if
			// none matched; events must already be set by SceneDone.
			for (int i = 0; i < events.Count; i++) {
				EventInfo info = events[i];
				if (info.id == eventEnd.id) {
					events.RemoveAt(i);
					break;
				}
			}

			AoiEvent ae = new AoiEvent(AoiEvent.EVENT_END);
			ae.eventId = eventEnd.id;
			DispatchEvent(ae);
		}

		public void Arrive() {
			messages.up.Arrive arrive = new messages.up.Arrive();
			conn.Send(CMD.Arrive, arrive);
		}

		private void ResultArrive(Event e) {
			RecvEvent recv = e as RecvEvent;
			if(Errors.CheckOk(recv))
			{
				// Unhooked on success, so later Arrive replies are ignored.
				conn.RemoveEventListener(CMD.Arrive, ResultArrive);
				messages.down.Arrive recvData = recv.param as messages.down.Arrive;
				Proxies.player.ChangeZone(recvData.zone);
			}
		}

		public void RoBoss(EventInfo info) {
			Proxies.role.Rob(info.id);
		}

		/// <summary>
		/// 离开航道
		/// </summary>
		public void LeaveRoad() {
			messages.up.LeaveRoad send = new messages.up.LeaveRoad();
			conn.Fetch(CMD.LeaveRoad, ResultLeaveRoad, send);
		}

		private void ResultLeaveRoad(RecvEvent recv) {
			// Only reports errors; nothing else changes.
			Errors.CheckOk(recv);
		}

		public void CompleteFuben() {
			messages.up.CompleteFuben send = new messages.up.CompleteFuben();
			conn.Fetch(CMD.CompleteFuben, ResultCompleteFuben, send);
		}

		private void ResultCompleteFuben(RecvEvent recv) {
			if (Errors.CheckOk(recv))
			{
				messages.down.CompleteFuben recvData = recv.param as messages.down.CompleteFuben;
				// Copies cmpfbNum and cmpfbTongbao onto the player, then passes the whole reply to
				// UpdateAssets.
				Proxies.player.vo.cmpfbNum = recvData.cmpfbNum;
				Proxies.player.vo.cmpfbTongbao = recvData.cmpfbTongbao;
				Proxies.player.UpdateAssets(recv.param);
			}
		}

		/// <summary>
		/// 更新BOSS
		/// </summary>
		private void ResultActBossUpdate(Event e) {
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk(recv))
			{
				AoiEvent ae = new AoiEvent(AoiEvent.BOSS_ACT_UPDATE);
				ae.actBoss = recv.param as ActBossUpdate;
				DispatchEvent(ae);
			}
		}
	}
}
