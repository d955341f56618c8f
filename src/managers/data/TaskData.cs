/*
 * Holds the main, daily, reward and achievement task tables and the time-award table, and finds
 * entries by id. InitData sorts the daily tasks by their order field and records their ids in that
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data{

    public class TaskData
    {
        private static List<TimeAward> timeAward;

        public static List<Task> achievement;
        public static List<Task> rewardTask;
        public static List<Task> mainTask;
        public static List<Task> dailyTask;

        /// <summary>
        /// Daily task ids in ascending order value, rebuilt on each InitData call.
        /// </summary>
        public static List<int> dailySortIdList;

        public static void InitData(List<Task> mainTask, List<Task> dailyTask, List<Task> rewardTask, List<Task> achievement, List<TimeAward> timeAward)
        {
            TaskData.timeAward = timeAward;
            TaskData.mainTask = mainTask;
            TaskData.dailyTask = dailyTask;
            // Sorts the caller's list in place, because the field holds the same reference.
            // List.Sort is not stable, so tasks with equal order values may swap.
            TaskData.dailyTask.Sort((Task x, Task y) => { return x.order.CompareTo(y.order); });

            dailySortIdList = new List<int>(TaskData.dailyTask.Count);
            // Reads the parameter, which is the same list object just sorted, so the ids come out
            // sorted: orders 3,1,2 on ids 10,11,12 give 11,12,10.
            for (int i = 0; i < dailyTask.Count; i++)
            {
                Task dTask = dailyTask[i];
                dailySortIdList.Add(dTask.id);
            }

            TaskData.rewardTask = rewardTask;
            TaskData.achievement = achievement;
        }

        /// <summary>
        /// This and the lookups below are linear scans that return the first id match, or the
        /// default value when none matches.
        /// </summary>
        public static Task GetMainTask(int id)
        {
            return mainTask.FirstOrDefault((Task task) =>
            {
                return task.id == id;
            });
        }

        public static Task GetDayTask(int id)
        {
            return dailyTask.FirstOrDefault((Task task) =>
            {
                return task.id == id;
            });
        }

        public static Task GetWantedTask(int id)
        {
            return rewardTask.FirstOrDefault((Task task) =>
            {
                return task.id == id;
            });
        }

        public static Task GetAchievement(int id)
        {
            return achievement.FirstOrDefault((Task task) =>
            {
                return task.id == id;
            });
        }

        public static TimeAward GetTimeAward(int id)
        {
            return timeAward.FirstOrDefault((TimeAward award) =>
            {
                return award.id == id;
            });
        }

    }
}
