/*
 * Event with a progress value, plus the type names used for init start, main loaded, login done
 * and progress updates.
 */
using com.jallevia.events;

namespace scene.main.loading
{
    /// <summary>
    /// 加載事件
    /// </summary>
    public class LoadingEvent : Event
    {
        /// <summary>
        /// 开始初始化
        /// </summary>
        public static string INIT_START = "init_start";
        public static string MAIN_LOADED = "main_loaded"; 
        public static string LOGIN_DONE = "login_done";
        /// <summary>
        /// 更新进度
        /// </summary>
        public static string PROGRESS = "PROGRESS";

        /// <summary>
        /// A fraction of total bytes; MainLoading multiplies it by 100 for the percent text.
        /// </summary>
        public float progress;

        public LoadingEvent(string type, float progress)
            : base(type)
        {
            this.progress = progress;
        }




    }
}
