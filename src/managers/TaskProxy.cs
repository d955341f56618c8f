using System;
using System.Collections.Generic;
using com.jallevia.events;
using framework.mvc;
using framework.service;
using managers.data;
using managers.events;
using managers.vo;
using messages;
using messages.down;
using service.events;
using Task = protobufdata.Param.Task;

namespace managers
{
	/// <summary>
	/// The player's task lists: the current main task, the daily and bounty (reward) tasks and the
	/// achievements, plus the daily and bounty task that the main screen tracks. Status 1 is in
	/// progress, 2 is done (ready to claim) and 3 is claimed. The lists are kept, not copied, and
	/// every change raises TaskEvent.TASK_UPDATE. CaribTaskProxy is the same for the sea region,
	/// with its own commands and saved watch ids.
	/// </summary>
	public class TaskProxy : Model
	{
		public TaskInfo mainTask;
		public List<TaskInfo> dailyTask;
		public List<TaskInfo> rewardTask;
		public List<TaskInfo> achievement;

		/// <summary>
		/// The daily and bounty task shown on the main screen; null when the list is empty.
		/// </summary>
		public TaskInfo watchDailyTask;
		public TaskInfo watchWantedTask;

		/// <summary>
		/// Callback of the pending RewardTaskChange; one change at a time.
		/// </summary>
		protected Action rewardTaskChangeDone;

		public TaskProxy()
		{
		}

		/// <summary>
		/// Takes the lists of the login (or sea-region entry) data and starts listening for the
		/// server's task updates. Listening again is harmless: a listener is held once.
		/// </summary>
		public void Init(TaskInfo mainTask, List<TaskInfo> dailyTask, List<TaskInfo> rewardTask, List<TaskInfo> achievement)
		{
			// A main task with status 3 is claimed, which leaves no current main task, as after a
			// submit.
			this.mainTask = (mainTask == null || mainTask.status == 3) ? null : mainTask;
			this.dailyTask = dailyTask;
			this.rewardTask = rewardTask;
			this.achievement = achievement;
			SortDaily();
			AddTaskUpdateEvent();
			RefreshWatcher();
		}

		#region 追踪
		/// <summary>
		/// Saved id of the tracked bounty task.
		/// </summary>
		protected virtual int WantedWatchId {
			get {
				return Proxies.save.wantedWatchId;
			}
			set {
				Proxies.save.wantedWatchId = value;
			}
		}

		/// <summary>
		/// Saved id of the tracked daily task.
		/// </summary>
		protected virtual int DayWatchId {
			get {
				return Proxies.save.dayWatchId;
			}
			set {
				Proxies.save.dayWatchId = value;
			}
		}

		/// <summary>
		/// Switches the main screen's guides on (1) or off (0) for the main, daily and bounty task;
		/// -1 leaves that one as it is.
		/// </summary>
		public void ChagedWatcher(int main, int day, int wanted)
		{
			if (main != -1)
				Proxies.save.useMainWatch = main == 1;
			if (day != -1)
				Proxies.save.useDayWatch = day == 1;
			if (wanted != -1)
				Proxies.save.useWantedWatch = wanted == 1;
			DispatchEvent(TaskEvent.TASK_WATCHER_CHANGED);
		}

		/// <summary>
		/// Tracks this daily task; null clears the choice, so the first daily task is tracked.
		/// </summary>
		public void ChangeDayWatcher(TaskInfo info)
		{
			DayWatchId = info == null ? 0 : info.id;
			RefreshWatcher();
			DispatchEvent(TaskEvent.TASK_WATCHER_CHANGED);
		}

		/// <summary>
		/// Tracks this bounty task; null clears the choice, so the first bounty task is tracked.
		/// </summary>
		public void ChangeWantedWatcher(TaskInfo info)
		{
			WantedWatchId = info == null ? 0 : info.id;
			RefreshWatcher();
			DispatchEvent(TaskEvent.TASK_WATCHER_CHANGED);
		}

		/// <summary>
		/// Picks the tracked tasks again from the lists: the saved one while it is still in its
		/// list, else the first of the list.
		/// </summary>
		protected void RefreshWatcher()
		{
			watchDailyTask = GetWatch(dailyTask, DayWatchId);
			watchWantedTask = GetWatch(rewardTask, WantedWatchId);
		}

		private TaskInfo GetWatch(List<TaskInfo> list, int id)
		{
			if (list == null || list.Count == 0)
				return null;
			TaskInfo info = list.Find(t => t.id == id);
			return info ?? list[0];
		}
		#endregion

		#region 查询
		/// <summary>
		/// The first task of the list that is done and not yet claimed (status 2), or null.
		/// </summary>
		public TaskInfo GetDoneTask(List<TaskInfo> list)
		{
			if (list == null)
				return null;
			return list.Find(info => info.status == 2);
		}

		/// <summary>
		/// How many daily (model 2) or bounty (model 3) tasks are left, claimed ones not counted;
		/// any other model gives 0.
		/// </summary>
		public int GetTaskNumByModel(int model)
		{
			List<TaskInfo> list = null;
			if (model == 2)
				list = dailyTask;
			else if (model == 3)
				list = rewardTask;
			if (list == null)
				return 0;
			int n = 0;
			foreach (TaskInfo info in list)
			{
				if (info.status != 3)
					n++;
			}
			return n;
		}

		/// <summary>
		/// Fills the task text: {0} is the target (param[0]) and {1} how many are still to do,
		/// never below 0. For a target of 10, num 4 gives 6.
		/// </summary>
		public virtual string GetIntro(TaskInfo info, Task data, string baseStr)
		{
			int target = data.param.Count > 0 ? data.param[0] : 0;
			int value = target - info.num;
			if (value < 0)
			{
				value = 0;
			}
			return string.Format(baseStr, target, value);
		}

		/// <summary>
		/// Progress as "num/target", num capped at the target: 13 of 10 gives "10/10".
		/// </summary>
		protected string GetP(int num, int target)
		{
			return Math.Min(num, target) + "/" + target;
		}

		/// <summary>
		/// Whether the task kind has a "go" guide. This client has no guide for the normal-sea
		/// task kinds; CaribTaskProxy has them for the sea region.
		/// </summary>
		public virtual bool CanGuide(int type)
		{
			return false;
		}

		/// <summary>
		/// Opens the screen where the task is done. See CanGuide: nothing for the normal-sea kinds.
		/// </summary>
		public virtual void Guide(Task data)
		{
		}
		#endregion

		#region 服务器推送
		protected virtual void AddTaskUpdateEvent()
		{
			conn.AddEventListener(CMD.TaskUpdate, ResultTaskUpdate);
		}

		private void ResultTaskUpdate(Event e)
		{
			RecvEvent recv = e as RecvEvent;
			ResultTaskUpdateData(recv.param as TaskUpdate);
		}

		/// <summary>
		/// Applies a task update: the main task, the daily tasks that are gone (oldDailyTask) and
		/// the changed or new daily, bounty and achievement entries. New bounty tasks (isNew) raise
		/// TASK_NEW_WANTED after TASK_UPDATE.
		/// </summary>
		protected void ResultTaskUpdateData(TaskUpdate data)
		{
			if (data == null)
				return;
			if (data.updateMainTask != null)
			{
				mainTask = data.updateMainTask.status == 3 ? null : data.updateMainTask;
			}
			foreach (int id in data.oldDailyTask)
			{
				dailyTask.RemoveAll(info => info.id == id);
			}
			foreach (TaskInfo info in data.updateDailyTask)
			{
				UpdateTask(info, dailyTask);
			}
			SortDaily();
			bool newWanted = false;
			foreach (TaskInfo info in data.updateRewardTask)
			{
				UpdateTask(info, rewardTask);
				if (info.isNew)
					newWanted = true;
			}
			foreach (TaskInfo info in data.updateAchievement)
			{
				UpdateTask(info, achievement);
			}
			RefreshWatcher();
			DispatchEvent(TaskEvent.TASK_UPDATE);
			if (newWanted)
				DispatchEvent(TaskEvent.TASK_NEW_WANTED);
		}

		/// <summary>
		/// Puts the entry in place of the one with the same id, keeping its position, or adds it
		/// at the end.
		/// </summary>
		protected void UpdateTask(TaskInfo info, List<TaskInfo> list)
		{
			if (info == null)
				return;
			int index = list.FindIndex(t => t.id == info.id);
			if (index >= 0)
				list[index] = info;
			else
				list.Add(info);
		}

		/// <summary>
		/// Daily tasks in the table's display order (TaskData.dailySortIdList); unknown ids last.
		/// </summary>
		private void SortDaily()
		{
			List<int> order = TaskData.dailySortIdList;
			if (dailyTask == null || order == null)
				return;
			List<TaskInfo> sorted = new List<TaskInfo>(dailyTask);
			sorted.Sort((x, y) => Rank(order, x.id).CompareTo(Rank(order, y.id)));
			dailyTask.Clear();
			dailyTask.AddRange(sorted);
		}

		private static int Rank(List<int> order, int id)
		{
			int i = order.IndexOf(id);
			return i < 0 ? int.MaxValue : i;
		}
		#endregion

		#region 提交
		public virtual void MainTaskSubmit()
		{
			conn.Fetch(CMD.MainTaskSubmit, ResultMainTaskSubmit, new messages.up.MainTaskSubmit());
		}

		protected virtual void ResultMainTaskSubmit(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				Proxies.sound.ShowSound("提交任务");
				messages.down.MainTaskSubmit models = recv.param as messages.down.MainTaskSubmit;
				// A null next task or one with status 3 leaves no current main task.
				if (models.nextMainTask == null || models.nextMainTask.status == 3)
				{
					mainTask = null;
				}
				else
				{
					mainTask = models.nextMainTask;
				}
				// Cities the main line opens.
				if (models.openCities.Count > 0)
				{
					Proxies.player.vo.openCities.Clear();
					Proxies.player.vo.openCities.AddRange(models.openCities);
				}
				if (models.openCityid > 0)
				{
					if (!Proxies.player.vo.openCities.Contains(models.openCityid))
						Proxies.player.vo.openCities.Add(models.openCityid);
					Proxies.ani.ShowOpenCity(models.openCityid);
				}
				// Passes 10 and the submitted task's id to the dialog trigger.
				if (models.updateMainTask != null)
					Proxies.dialog.TouchEvent(10, new int[] { models.updateMainTask.id });
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(TaskEvent.TASK_UPDATE);
			}
		}

		public virtual void DailyTaskSubmit(int id)
		{
			messages.up.DailyTaskSubmit models = new messages.up.DailyTaskSubmit();
			models.id = id;
			conn.Fetch(CMD.DailyTaskSubmit, ResultDailyTaskSubmit, models);
		}

		protected virtual void ResultDailyTaskSubmit(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				Proxies.sound.ShowSound("提交任务");
				messages.down.DailyTaskSubmit models = recv.param as messages.down.DailyTaskSubmit;
				// A claimed daily task leaves the list.
				dailyTask.RemoveAll(info => info.id == models.updateDailyTask.id);
				RefreshWatcher();
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(TaskEvent.TASK_UPDATE);
			}
		}

		public virtual void RewardTaskSubmit(int id)
		{
			messages.up.RewardTaskSubmit models = new messages.up.RewardTaskSubmit();
			models.id = id;
			conn.Fetch(CMD.RewardTaskSubmit, ResultRewardTaskSubmit, models);
		}

		protected virtual void ResultRewardTaskSubmit(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				Proxies.sound.ShowSound("提交任务");
				messages.down.RewardTaskSubmit models = recv.param as messages.down.RewardTaskSubmit;
				rewardTask.RemoveAll(info => info.id == models.updateRewardTask.id);
				RefreshWatcher();
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(TaskEvent.TASK_UPDATE);
			}
		}

		public virtual void AchievementSubmit(int id)
		{
			messages.up.AchievementSubmit models = new messages.up.AchievementSubmit();
			models.id = id;
			conn.Fetch(CMD.AchievementSubmit, ResultAchievementSubmit, models);
		}

		protected virtual void ResultAchievementSubmit(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.AchievementSubmit models = recv.param as messages.down.AchievementSubmit;
				// A claimed achievement stays in the list with its new status.
				UpdateTask(models.updateAchievement, achievement);
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(TaskEvent.TASK_UPDATE);
			}
		}

		/// <summary>
		/// Swaps a bounty task for a new one; isForced is the paid swap. done runs after the new
		/// task is in the list.
		/// </summary>
		public virtual void RewardTaskChange(int id, Action done, bool isForced = false)
		{
			rewardTaskChangeDone = done;
			messages.up.RewardTaskChange models = new messages.up.RewardTaskChange();
			models.isForced = isForced;
			models.id = id;
			conn.Fetch(CMD.RewardTaskChange, ResultRewardTaskChange, models);
		}

		protected virtual void ResultRewardTaskChange(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.RewardTaskChange models = recv.param as messages.down.RewardTaskChange;
				models.updateRewardTask.isNew = false;
				Proxies.player.vo.isRewardChanged = models.isRewardChanged;
				// The replacement takes the old task's slot, so the list order is kept.
				for (int i = 0; i < rewardTask.Count; i++)
				{
					if (rewardTask[i].id == models.oldId)
					{
						rewardTask[i] = models.updateRewardTask;
						break;
					}
				}
				// If the swapped-out task was being watched, the watcher moves to the new one.
				if (WantedWatchId == models.oldId)
				{
					ChangeWantedWatcher(models.updateRewardTask);
				}
				else
				{
					RefreshWatcher();
				}
				// Marked new just before TaskNew.Show, so the popup shows it.
				models.updateRewardTask.isNew = true;
				global::task.TaskNew.Show(rewardTask, null);
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				if (rewardTaskChangeDone != null)
					rewardTaskChangeDone();
				rewardTaskChangeDone = null;
			}
		}

		/// <summary>
		/// Claims the timed gift; the player's timeTask becomes the next one (or the claimed one
		/// when there is no next) and TIMETASK_CHANGED is raised.
		/// </summary>
		public void TimeTaskSubmit()
		{
			conn.Fetch(CMD.TimeTaskSubmit, ResultTimeTaskSubmit, new messages.up.TimeTaskSubmit());
		}

		private void ResultTimeTaskSubmit(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				messages.down.TimeTaskSubmit models = recv.param as messages.down.TimeTaskSubmit;
				TimeTaskInfo next = models.nextTimeTask ?? models.updateTimeTask;
				if (next != null)
				{
					Proxies.player.vo.timeTask = next;
				}
				AwardVo awardVo = Proxies.player.UpdateAssets(models);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(TaskEvent.TIMETASK_CHANGED);
			}
		}
		#endregion
	}
}
