/*
 * Carib variant of TaskProxy: its overrides send task submissions and reward-task swaps through
 * the YY commands on conn and apply each reply to the inherited task lists. Each Result handler
 * acts only when Errors.CheckOk passes. It then updates mainTask, dailyTask, rewardTask or
 * achievement, credits assets through Proxies.player, shows the award and, in most cases,
 * dispatches TaskEvent.TASK_UPDATE. The watch ids live in Proxies.save under Carib keys. GetIntro
 * fills task description templates from a task's param and progress, and Guide opens the menu or
 * map target for a task type.
 */
using System;
using com.jallevia.events;
using framework.mvc;
using framework.service;
using framwork.cc;
using managers.constant;
using managers.data;
using managers.events;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using static protobufdata.Param;
using service.events;
using task;
using Task = protobufdata.Param.Task;
using System.Linq;

namespace managers
{
	public class CaribTaskProxy : TaskProxy
	{
	
		/// <summary>
		/// The types for which CanGuide returns true are 101 through 113; TYPE_114 and TYPE_115 are
		/// not listed, so CanGuide returns false for them.
		/// </summary>
		int[] guideType = new int[]{ TaskType.TYPE_101, TaskType.TYPE_102, TaskType.TYPE_103, TaskType.TYPE_104, 
			TaskType.TYPE_105, TaskType.TYPE_106, TaskType.TYPE_107, TaskType.TYPE_108,
			TaskType.TYPE_109, TaskType.TYPE_110, TaskType.TYPE_111, TaskType.TYPE_112, TaskType.TYPE_113};

		public CaribTaskProxy ()
		{
		}

		/// <summary>
		/// The getter and setter read and write Proxies.save directly, so this class keeps no copy
		/// of the id.
		/// </summary>
		protected override int WantedWatchId {
			get {
				return Proxies.save.wantedCaribWatchId;
			}
			set {
				Proxies.save.wantedCaribWatchId = value;
			}
		}

		protected override int DayWatchId {
			get {
				return Proxies.save.dayCaribWatchId;
			}
			set {
				Proxies.save.dayCaribWatchId = value;
			}
		}

		/// <summary>
		/// Hooks only the Carib task push; its payload goes to the inherited ResultTaskUpdateData.
		/// </summary>
		protected override void AddTaskUpdateEvent ()
		{
			conn.AddEventListener (CMD.TaskUpdateYY, ResultTaskUpdateYY);
		}

		private void ResultTaskUpdateYY (Event e)
		{
			RecvEvent recv = e as RecvEvent;
			TaskUpdateYY models = recv.param as TaskUpdateYY;
			ResultTaskUpdateData (models.data);
		}

		public override void MainTaskSubmit ()
		{
			conn.Fetch (CMD.MainTaskSubmitYY, ResultMainTaskSubmit, new messages.up.MainTaskSubmitYY ());
		}

		protected override void ResultMainTaskSubmit (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				Proxies.sound.ShowSound ("提交任务");
				messages.down.MainTaskSubmitYY models = recv.param as messages.down.MainTaskSubmitYY;
				// A missing next task, or one whose status is 3, leaves mainTask null; otherwise
				// the next task replaces the current one.
				if (models.nextMainTask == null || models.nextMainTask.status == 3) {
					mainTask = null;
				} else {
					mainTask = models.nextMainTask;
				}
				// Passes the id of the main task just submitted to the dialog touch event.
				Proxies.dialog.TouchEvent (10, new int[]{ models.updateMainTask.id });
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				DispatchEvent (TaskEvent.TASK_UPDATE);
			}
		}

		public override void DailyTaskSubmit (int id)
		{
			messages.up.DailyTaskSubmitYY models = new messages.up.DailyTaskSubmitYY ();
			models.id = id;
			conn.Fetch (CMD.DailyTaskSubmitYY, ResultDailyTaskSubmit, models);
		}

		protected override void ResultDailyTaskSubmit (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				Proxies.sound.ShowSound ("提交任务");
				messages.down.DailyTaskSubmitYY models = recv.param as messages.down.DailyTaskSubmitYY;
				// Removes the first daily task whose id matches the submitted one; an unknown id
				// leaves the list unchanged.
				for (int i = 0; i < dailyTask.Count; i++) {
					if (dailyTask [i].id == models.updateDailyTask.id) {
						dailyTask.RemoveAt (i);
						break;
					}
				}
				RefreshWatcher ();
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				RefreshWatcher ();
				DispatchEvent (TaskEvent.TASK_UPDATE);
			}
		}

		public override void RewardTaskSubmit (int id)
		{
			messages.up.RewardTaskSubmitYY models = new messages.up.RewardTaskSubmitYY ();
			models.id = id;
			conn.Fetch (CMD.RewardTaskSubmitYY, ResultRewardTaskSubmit, models);
		}

		protected override void ResultRewardTaskSubmit (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				Proxies.sound.ShowSound ("提交任务");
				messages.down.RewardTaskSubmitYY models = recv.param as messages.down.RewardTaskSubmitYY;
				// Same removal as for daily tasks: the first match is taken out, and an unknown id
				// changes nothing.
				for (int i = 0; i < rewardTask.Count; i++) {
					if (rewardTask [i].id == models.updateRewardTask.id) {
						rewardTask.RemoveAt (i);
						break;
					}
				}
				RefreshWatcher ();
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				DispatchEvent (TaskEvent.TASK_UPDATE);
			}
		}

		public override void AchievementSubmit (int id)
		{
			messages.up.AchievementSubmitYY models = new messages.up.AchievementSubmitYY ();
			models.id = id;
			conn.Fetch (CMD.AchievementSubmitYY, ResultAchievementSubmit, models);
		}

		protected override void ResultAchievementSubmit (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				messages.down.AchievementSubmitYY models = recv.param as messages.down.AchievementSubmitYY;
				UpdateTask (models.updateAchievement, achievement);
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				DispatchEvent (TaskEvent.TASK_UPDATE);
			}
		}

		public override void RewardTaskChange (int id, Action done, bool isForced = false)
		{
			rewardTaskChangeDone = done;
			messages.up.RewardTaskChangeYY models = new messages.up.RewardTaskChangeYY ();
			models.isForced = isForced;
			models.id = id;
			conn.Fetch (CMD.RewardTaskChangeYY, ResultRewardTaskChange, models);
		}

		protected override void ResultRewardTaskChange (RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				messages.down.RewardTaskChangeYY models = recv.param as messages.down.RewardTaskChangeYY;
				// The replacement goes into the list and the wanted watcher with isNew false; it
				// is set true only later, just before TaskNew.Show reads the list.
				models.updateRewardTask.isNew = false;
				// Writes into Proxies.carib.data, so the Carib session must already be loaded by
				// PlayYY or this line throws.
				Proxies.carib.data.isRewardChanged = models.isRewardChanged;
				for (int i = 0; i < this.rewardTask.Count; i++) {
					if (rewardTask [i].id == models.oldId) {
						rewardTask [i] = models.updateRewardTask;
						break;
					}
				}
				// If the watched wanted task was the one replaced, the watcher moves to its
				// replacement.
				if (WantedWatchId == models.oldId) {
					ChangeWantedWatcher (models.updateRewardTask);
				}
				models.updateRewardTask.isNew = true;
				TaskNew.Show (rewardTask, null);
				AwardVo awardVo = Proxies.player.UpdateAssets (models);
				Proxies.ani.ShowAward (awardVo);
				// The done callback runs only on success and is then cleared; a failed reply
				// leaves it stored.
				rewardTaskChangeDone ();
				rewardTaskChangeDone = null;
			}
		}

		public override string GetIntro (TaskInfo info, Task data, string baseStr)
		{
			// Builds the template arguments by task type. For 101, {0} is the name of the title
			// with id param[0]. For 102, the arguments are the target and GetP(num, target). Every
			// other type gets the target and the remaining count floored at zero: param[0]=10 with
			// num=4 gives 6, and with num=12 gives 0.
			switch (data.type) {
			case TaskType.TYPE_101:
				Title title = YuanyangData.GetTitle (data.param [0]);
				return string.Format (baseStr, title.name);
			case TaskType.TYPE_102:
				return string.Format (baseStr, data.param [0], GetP (info.num, data.param [0]));
			default:
				int value = data.param [0] - info.num;
				if (value < 0) {
					value = 0;
				}
				return string.Format (baseStr, data.param [0], value);
			}
		}

		public override bool CanGuide (int type)
		{
			return guideType.Contains (type);
		}

		public override void Guide (Task data)
		{
			switch (data.type) {
			case TaskType.TYPE_101:
				Proxies.menu.ShowTitle ();
				break;
			case TaskType.TYPE_102:
				Proxies.menu.ShowCaribDaily (1);
				break;
			case TaskType.TYPE_103:
			case TaskType.TYPE_104:
				Proxies.menu.ShowDiaobao ();
				break;
			case TaskType.TYPE_105:
			case TaskType.TYPE_106:
			case TaskType.TYPE_107:
			case TaskType.TYPE_108:
				// The city variable is declared in this switch section and reused by later
				// sections, which C# allows because the whole switch block is one scope.
				City city;
				// Inside a city, this opens Xunbao for the current city; anywhere else it sends
				// the player toward city 43.
				if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY) {
					Proxies.menu.ShowXunbao (Proxies.player.vo.zone.cityid);
				} else {
					city = CityData.GetCityById (43);
					Proxies.map.GoTargetCity (city);
				}
				break;
			case TaskType.TYPE_109:
			case TaskType.TYPE_110:
				city = CityData.GetCityById (53);
				Proxies.map.GoTargetCity (city);
				break;
			case TaskType.TYPE_111:
			case TaskType.TYPE_112:
				Proxies.menu.ShowTianti ();
				break;
			case TaskType.TYPE_113:
				Proxies.menu.ShowUpCapacity ();
				break;
			case TaskType.TYPE_114:
				// Inside a city, this opens the governor view for that city; otherwise it travels
				// to city 43, as for types 105 to 108.
				if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY) {
					Proxies.menu.ShowGovernor (Proxies.player.vo.zone.cityid);
				} else {
					city = CityData.GetCityById (43);
					Proxies.map.GoTargetCity (city);
				}
				break;
			case TaskType.TYPE_115:
				Proxies.menu.ShowArmy ();
				break;
			}
		}
	}
}
