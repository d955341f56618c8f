/*
 * Holds the weekly activity list, the limited-time activity data and the welfare countdown, kept
 * current by server pushes registered in Init. Each handler updates its own part of the state and
 * dispatches a status-changed event so views can read it again. Init must run before the query
 * methods, because they read actlist directly.
 */
using System;
using System.Collections.Generic;
using com.jallevia.events;
using framework.mvc;
using service.events;
using messages;
using messages.down;
using framework.service;
using static protobufdata.Param;

namespace managers
{
    public class ActProxy:Model
	{
        public List<ActInfo> actlist;
        public TimedActUI timedActData;
		public TimedWelfareUpdate welfareData;
		public long lefttime;
		public const string WEEKACT_STATUS_CHANGED = "活动状态变换";
		public const string LIMITACT_STATUS_CHANGED = "限时活动状态变换";
		public const string WELFARE_UPDATE = "限时活动状态变换";

		public ActProxy () { }

		public void Init(List<ActInfo> actlist){
			conn.AddEventListener (CMD.ActWeekUpdate, ResultActWeekUpdate);
			conn.AddEventListener (CMD.ActUpdate, ResultActUpdate);
			conn.AddEventListener (CMD.TimedActUpdate, ResultTimedActUpdate);
			conn.AddEventListener (CMD.TimedWelfareUpdate,ResultTimedWelfareUpdate);
			this.actlist=actlist;
		}

		void ResultTimedWelfareUpdate (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if(Errors.CheckOk(recv,false)){
				welfareData = recv.param as TimedWelfareUpdate;
				// Turns the server's remaining seconds into an absolute deadline on the XTimer
				// clock: 30 seconds received when GetTimer reads 5000 gives 35000.
				lefttime=welfareData.lefttime*1000+framework.utils.XTimer.GetTimer();
				DispatchEvent (LIMITACT_STATUS_CHANGED);
			}
		}

		void ResultTimedActUI (RecvEvent recv)
		{
			if(Errors.CheckOk(recv)){
				timedActData=recv.param as TimedActUI;
			}
		}
		void ResultTimedActUpdate (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			TimedActUpdate update=recv.param as TimedActUpdate;
			// Status pushes are ignored until timedActData has been filled.
			if(timedActData==null){
				return;
			}
			foreach(var v in timedActData.actlist){
				if(v.id==update.id){
					v.status=update.status;
					break;
				}
			}
			DispatchEvent (LIMITACT_STATUS_CHANGED);
		}
		void ResultActUpdate (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			ActUpdate update=recv.param as ActUpdate;
			ActInfo info=GetInfo (update.id);
			// An unknown id changes no entry, but the event is still raised.
			if(info!=null)info.status = update.status;
			DispatchEvent (WEEKACT_STATUS_CHANGED);
		}
        void ResultActWeekUpdate(Event e) {
            RecvEvent recv = e as RecvEvent;
            if(Errors.CheckOk(recv)){
                ActWeekUpdate update=recv.param as ActWeekUpdate;
                actlist = update.actlist;
				DispatchEvent (WEEKACT_STATUS_CHANGED);
            }
        }
        /// <summary>
        /// Searches linearly and returns the first entry with a matching id, or null when none
        /// matches.
        /// </summary>
        public ActInfo GetInfo(int id) {
			for(int i=0;i<actlist.Count;i++){
				ActInfo act=actlist[i];
				if(act.id==id){
					return act;
				}
			}
            return null;
        }


		public bool HasOpenAct(){
			for(int i=0;i<actlist.Count;i++){
				ActInfo act=actlist[i];
				// Status 1 is the value IsOpen treats as open, while IsEnd checks for 2.
				if(act.status==1){
					return true;
				}
			}
			return false;
		}

		public bool HasLimitOpenAct(){
			if(timedActData==null)return false;
			for(int i=0;i<timedActData.actlist.Count;i++){
				TimedActUI.TimedActInfo act=timedActData.actlist[i];
				if(act.status==1){
					return true;
				}
			}
			return false;
		}

		public bool IsOpen(Activity act){
			return GetInfo (act.id).status==1;
		}

		public bool IsEnd(Activity act){
			return GetInfo (act.id).status==2;
		}

		public List<Activity> GetActToday()
		{
			// DayOfWeek counts Sunday as 0. Remapping it gives Monday 1 through Sunday 7, the
			// scale GetActByWeekday compares against.
			int weekday = (int)Proxies.date.GetNow().DayOfWeek;
			if(weekday == 0){
				weekday = 7;
			}
			return GetActByWeekday(weekday);
		}

		public List<Activity> GetActByWeekday(int weekday)
		{
			List<Activity> list = new List<Activity>();
			for (int i = 0; i < actlist.Count; i++)
			{
				ActInfo act = actlist[i];

				// Looks up each activity's static definition in ActData by id and keeps only those
				// whose configured weekday equals the argument, in actlist order.
				Activity activity = managers.data.ActData.GetAct(act.id);
				if (activity.weekday == weekday)
				{
					list.Add(activity);
				}
			}
			return list;
		}
	}
}
