/*
 * Event type names for player data changes, plus fields a dispatcher can fill in. The const names
 * can serve as switch case labels and cannot change, while the static string fields can be
 * reassigned at run time, so code comparing against them sees whatever value they hold then.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class PlayerEvent : Event
    {
        public static string CLEAR_DATA = "清除所有数据";
        public static string SNUM_CHANGE = "SNUM_CHANGE";
        public static string UPDATE_ASSETS = "UPDATE_ASSETS";
        public static string VIP_CHANGE = "VIP_CHANGE";
        public static string VIPTB_CHANGE = "VIPTB_CHANGE";
        public static string FIRST_RECHARGE_CHANGE = "首充状态改变";
        public static string CAMP_PROFIT_UPDATE = "贸易战更新";
        public static string DARE_AWARD_CHANGE = "排名战奖励领取";
        public static string UPDATE_SIGNAWARD = "签到更新";
        public static string HINT_UPDATE = "红点通知";
        public static string GIFT_UPDATE = "礼包更新";
        public static string ACCOUNT_UPDATE = "帐号绑定通知";

        public const string MONEY_CHANGE = "MONEY_CHANGE";
        public const string SHELL_CHANGE = "SHELL_CHANGE";
        public const string STARFISH_CHANGE = "STARFISH_CHANGE";
        public const string PEARL_CHANGE = "PEARL_CHANGE";
        public const string HONOR_CHANGE = "HONOR_CHANGE";
        public const string TONGBAO_CHANGE = "TONGBAO_CHANGE";
        public const string FEIQIAN_CHANGE = "FEIQIAN_CHANGE";
        public const string GLORY_CHANGE = "GLORY_CHANGE";
        public const string LEVEL_CHANGE = "LEVEL_CHANGE";

        public static string FULI_CHANGED = "福利里面的东西变了";
        public static string CLICK_ROOT = "全局点击事件";
        public static string LOGOUT = "帐号登录";

        public const string ZONE_CHANGE = "ZONE_CHANGE";

        /// <summary>
        /// lastLv and currLv let one event carry two level values; the dispatcher sets them,
        /// nothing here does.
        /// </summary>
        public int lastLv;
        public int currLv;

        public bool isEnterLeaveCarib;

        public PlayerEvent(string type) : base(type)
        {

        }
    }
}
