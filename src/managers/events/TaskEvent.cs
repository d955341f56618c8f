/*
 * Assignable static event type names for task changes, new tasks, task tracking and timed task
 * updates.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class TaskEvent
    {
        public static string TASK_UPDATE = "任务变化";
        public static string TASK_NEW_WANTED = "新悬赏任务";
        public static string TASK_WATCHER_CHANGED = "任务追踪变化";
        public static string TIMETASK_CHANGED = "计时礼包变化";
    }
}
