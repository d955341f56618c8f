using System.Collections.Generic;
using framwork.cc;
using service.events;
using uihandler;

namespace framework.service
{
    /// <summary>
    /// Status codes and their texts. A status of 0 is success. Game servers answer with the codes
    /// of the game table; the account server's codes have tables of their own, keyed by the code
    /// as a string.
    /// </summary>
    public static class Errors
    {
        /// <summary>
        /// Codes of the account server's get_account and create calls.
        /// </summary>
        public static Dictionary<string, string> REG_ERRORS = new Dictionary<string, string>();

        /// <summary>
        /// Codes of the account server's own login and register. Callers index it directly, so a
        /// code missing here throws. 2 means the client is too old: the caller offers the
        /// download.
        /// </summary>
        public static Dictionary<string, string> LOGINSELF_ERRORS = new Dictionary<string, string>
        {
            { "2", "客户端版本过低，请下载最新版本" },
        };

        /// <summary>
        /// Codes of the game server, as the client's own checks use them too. 24 holds {0} for
        /// the camp's name.
        /// </summary>
        private static Dictionary<string, string> GAME_ERRORS = new Dictionary<string, string>
        {
            { "17", "银币不足" },
            { "24", "该货物只能在{0}出售" },
            { "40", "该商品已达到购买上限" },
            { "46", "该船长已是1级" },
            { "47", "船长等级已达上限" },
            { "93", "装备已强化到最高等级" },
            { "105", "该城市尚未开启" },
            { "145", "融合材料不足" },
            { "152", "在欧洲城市中无法钓宝" },
            { "170", "珠宝材料不足" },
            { "171", "徽章材料不足" },
            { "186", "该船的船长职位已满" },
        };

        /// <summary>
        /// True when the reply's status is ok. Otherwise its text is shown as a notice, unless
        /// isShow is false (background updates pass false to fail quietly).
        /// </summary>
        public static bool CheckOk(this RecvEvent recv, bool isShow = true)
        {
            if (recv.status == 0)
            {
                return true;
            }
            if (isShow)
            {
                ShowGameError(recv.status);
            }
            return false;
        }

        /// <summary>
        /// The translated text of status in errors, the game table when errors is null. A code
        /// that the table lacks reads as a text carrying the code.
        /// </summary>
        public static string ReadError(int status, Dictionary<string, string> errors = null)
        {
            if (errors == null)
            {
                errors = GAME_ERRORS;
            }
            string text;
            if (errors.TryGetValue(status.ToString(), out text))
            {
                return C.c(text);
            }
            return string.Format(C.c("错误码:{0}"), status);
        }

        public static void ShowGameError(int status)
        {
            Alert.ShowNotice(ReadError(status));
        }
    }
}
