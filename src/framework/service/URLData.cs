/*
 * Builds the client's endpoint strings from platform config at startup. Init picks a device
 * platform label, formats the client update link from the app id and channel, derives the resource
 * host through GetResHost and chooses the server list endpoint. Callers read the constants and
 * format templates directly. Init must run before the static fields set there are read, since they
 * stay null until then.
 */
using managers;

namespace framework.service
{
    public class URLData
    {
        public const string lanhost = "http://10.23.1.216/";
        public const string lanReshost = "http://10.23.1.216:9002/static/";
        public static string ResHost;
        public static string ServerListHost; //服务器列表接口

        /// <summary>
        /// Format templates: {0} takes a base host and callers fill the later placeholders by
        /// position; in Reg, {7}={8} lets the caller supply both a query key and its value.
        /// </summary>
        public const string GetReg = "{0}/get_account?serverid={1}";
        public const string Reg = "{0}/login?plat={1}&username={2}&serverid={3}&is_guest={4}&channel={5}&imei={6}&{7}={8}&ads_info={9}&device={10}";
        public const string Create = "{0}/create?plat={1}&username={2}&serverid={3}&rolename={4}&campid={5}&sex={6}";
        public const string IOSClient = "itms-apps://itunes.apple.com/us/app/da-hang-hai-jia/id1258426682?l=zh&ls=1&mt=8";
        private const string ClientUrl = "http://www.game-portal.example/sea/update?id={0}&channel={1}";
        public static string Client;

        public static string RegAccount;
        public static string Login;
        public static string Report;

        public static string DevicePlat;

        public const string AllServerList = "http://lists.game-portal.example/index.php/SeasSelf/lists/plat/extranet";
        public const string PointUrl = "http://data.game-portal.example/index.php/LinesCounts/AcceptLines";
        public const string PointUrl2 = "http://data.game-portal.example/index.php/LoginData/obtain";

        public URLData()
        {
        }

        public static void Init()
        {
            var serverListPath = Proxies.conf.plat.host;
            // The macOS editor is grouped with iPhone so desktop runs get the "ios" label; any
            // platform not listed falls to "win".
            switch (UnityEngine.Application.platform)
            {
                case UnityEngine.RuntimePlatform.IPhonePlayer:
                case UnityEngine.RuntimePlatform.OSXEditor:
                    DevicePlat = "ios";
                    break;
                case UnityEngine.RuntimePlatform.Android:
                    DevicePlat = "android";
                    break;
                default:
                    DevicePlat = "win";
                    break;
            }
            Client = string.Format(ClientUrl, Proxies.conf.plat.appid, Proxies.plugin.GetChannel());
            Report = "http://data.game-portal.example/index.php/Back/insert";
            //res目录需要跟主包资源区分
            ResHost = GetResHost(Proxies.conf.plat.resHost);

            // Server list source priority: an explicitly configured list, then the fixed
            // all-servers list on the Windows player, then the host used as a template, then the
            // host plus "list". For example, a host of "h/{0}" with channel "c" gives "h/c", while
            // a host of "h/" gives "h/list".
            if (!string.IsNullOrEmpty(Proxies.conf.plat.serverList))
            {
                ServerListHost = Proxies.conf.plat.serverList;
            }
            else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer)
            {
                ServerListHost = AllServerList;
            }
            else if (serverListPath.Contains("{0}"))
            {
                ServerListHost = string.Format(serverListPath, Proxies.plugin.GetChannel());
            }
            else
            {
                ServerListHost = serverListPath + "list";
            }
            Login = "http://www.game-portal.example/api/mobile/testerlogin";
            RegAccount = "http://www.game-portal.example/api/mobile/register";
        }

        public static string GetResHost(string baseResStr)
        {
            string plat = "";
            // Android and every unlisted platform map to "and"; only iPhone and the macOS editor
            // give "ios".
            switch (UnityEngine.Application.platform)
            {
                case UnityEngine.RuntimePlatform.IPhonePlayer:
                case UnityEngine.RuntimePlatform.OSXEditor:
                    plat = "ios";
                    break;
                case UnityEngine.RuntimePlatform.Android:
                    plat = "and";
                    break;
                default:
                    plat = "and";
                    DevicePlat = "android";
                    break;
            }
            string planid = "guanfang";
            // With base "B/" on Android after Init, this yields "B/android/guanfang_and/" followed
            // by the fixed version segment. Because it reads DevicePlat, a call before Init on iOS
            // or Android leaves that segment empty, since a null string concatenates as empty.
            return baseResStr + DevicePlat + "/" + planid + "_" + plat + "/1.4.1/";
        }

        public static string CheckAccount = "http://{0}:{1}/server_http/checkAccount?username={2}";
        public static string IOSWIFIClient = "itms-apps://itunes.apple.com/us/app/hang-hai-ba-ye/id1435582926?l=tw&ls=1&mt=8";
        public static string local = "data00";
        public static string role = "data01";
        public static string roleNew = "data02";
        public static string server = "data03";
        public static string pay = "data04";
        public static string log = "data05";
        public static string lastplat = "data06";
    }
}
