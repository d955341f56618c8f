/*
 * Login step event; MainLoading shows intro as its progress text.
 */
using com.jallevia.events;

namespace scene.main.loading
{
    /// <summary>
    /// 登录事件
    /// </summary>
    public class LoginEvent : Event
    {
        public static string LOGIN_STEP = "login_step";

        public string intro;

        public LoginEvent(string type)
            : base(type)
        {
        }




    }
}
