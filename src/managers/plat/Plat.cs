/*
 * Connects a Unity game to two Java helper classes for sign-in, payment, exit and real-name
 * checks, and holds the table of build configurations the game can run as. Each MonoBehaviour
 * bridge is created by its Init, which adds it to a persistent GameObject. Awake then loads the
 * Java class, passes it the GameObject's name and calls its static Start, and later public methods
 * call the Java object read from that class's static Instance field. Results come back as JSON
 * strings to the public one-string handlers, which parse a status and run the stored sign-in,
 * sign-out or exit callbacks. Plat builds PlatVo records in static fields, groups them into three
 * arrays and looks them up by build name or appid.
 */
using System;
using System.IO;
using UnityEngine;

namespace managers.plat
{
    /// <summary>
    /// activityClass is static, so all instances of this class share it. A second Init reloads the
    /// Java class, and the latest Awake to run decides which Java object every instance calls
    /// through instance.
    /// </summary>
    public class Meizu : MonoBehaviour
    {
        /// <summary>
        /// Fully qualified Java class name that Awake loads with AndroidJavaClass. The lookup uses
        /// this exact string, so the package and the class name must both match.
        /// </summary>
        private const string className = "com.lorronex.signin2.MeizuHelpers";
        /// <summary>
        /// Assigned only in Awake and read by the instance property and OnDestroy. Until Awake has
        /// run it is null.
        /// </summary>
        private static AndroidJavaClass activityClass;
        #region Callbacks
        /// <summary>
        /// Assigned by Init only after Awake has already run, because AddComponent calls Awake
        /// first. OnMeizuSignIn invokes it only for status 0.
        /// </summary>
        private Action<SignInVo> onSignIn;
        private Action onSignOut;
        /// <summary>
        /// Stored by Exit and run by OnMeizuExit, only when the parsed status is 0.
        /// </summary>
        private Action exitCall;
        #endregion
        /// <summary>
        /// Read anew through JNI on every access rather than cached, so each call reaches whatever
        /// object the Java class currently holds in Instance. Using it before Awake throws
        /// NullReferenceException, because activityClass is still null then.
        /// </summary>
        private static AndroidJavaObject instance { get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); } }

        private static void MeizuSetUnityObjectName(string objectName) { }

        private static void MeizuSignIn() { }

        private static void MeizuSignOut() { }

        private static string MeizuGetChannelId() { return string.Empty; }

        private static string MeizuGetOpenId() { return string.Empty; }

        private static string MeizuGetAccessToken() { return string.Empty; }

        private static string MeizuGetNickname() { return string.Empty; }

        private static string MeizuGetAccountInfo() { return string.Empty; }

        private static void MeizuPayTest() { }

        private static void MeizuPay(string msg) { }

        private static string MeizuGetOrderNo() { return string.Empty; }

        private static void MeizuExit() { }

        private static void MeizuVerifyRealName() { }

        /// <summary>
        /// Creates the bridge on a new GameObject named "Meizu", and Awake passes that name to Java
        /// as UnityObjectName. DontDestroyOnLoad keeps the object, and so its public handlers,
        /// alive across scene loads.
        /// </summary>
        public static Meizu Init(Action<SignInVo> signInFunc, Action siginOutFunc)
        {
            GameObject holder = new GameObject("Meizu");
            DontDestroyOnLoad(holder);
            // AddComponent runs Awake before returning. Java is therefore started and the channel
            // id logged before onSignIn and onSignOut are assigned on the next lines, so anything
            // Awake triggers synchronously still sees both callbacks as null.
            Meizu mei = holder.AddComponent<Meizu>();
            mei.onSignIn = signInFunc;
            mei.onSignOut = siginOutFunc;
            return mei;
        }

        void Awake()
        {
            Debug.Log("MeizuHelpers Awake");
            // The order matters. The object name is set on the Java class before its static Start
            // is called, and GetChannelId reads instance, which needs the activityClass assigned
            // here.
            activityClass = new AndroidJavaClass(className);
            activityClass.SetStatic("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start");
            // The channel id is read once, only to be logged. If Java returns "abc",
            // OnMeizuMessage writes "Meizu:channelId: abc".
            string channelId = this.GetChannelId();
            OnMeizuMessage("channelId: " + channelId);
        }

        void OnDestroy()
        {
            // Because activityClass is static, disposing it here releases the JNI class reference
            // shared by every instance of this class. The null check covers a destroy that happens
            // before any Awake has assigned it.
            if (activityClass != null)
            {
                activityClass.Dispose();
            }
        }

        public void SignIn()
        {
            // Returns nothing to C#. Sign-in data is read only later, in OnMeizuSignIn, when a
            // JSON status string arrives there.
            instance.Call("SignIn");
        }

        public void SignOut()
        {
            instance.Call("SignOut");
        }

        public void PayTest()
        {
            instance.Call("PayTest");
        }

        public void Pay(string msg)
        {
            // msg goes to Java unchanged as the single argument of Pay. This method neither builds
            // nor checks its content.
            instance.Call("Pay", msg);
        }

        public string GetChannelId()
        {
            // Each getter is a blocking JNI call on the Java Instance that returns the Java string
            // as a C# string. No value is cached, so repeated calls hit Java again.
            return instance.Call<string>("GetChannelId");
        }

        public string GetOpenId()
        {
            return instance.Call<string>("GetOpenId");
        }

        public string GetAccessToken()
        {
            return instance.Call<string>("GetAccessToken");
        }

        public string GetNickname()
        {
            return instance.Call<string>("GetNickname");
        }

        public string GetAccountInfo()
        {
            return instance.Call<string>("GetAccountInfo");
        }

        public string GetOrderNo()
        {
            return instance.Call<string>("GetOrderNo");
        }

        /// <summary>
        /// Takes a single string, the form Unity's UnitySendMessage delivers. The raw message is
        /// logged before it is parsed.
        /// </summary>
        public void OnMeizuSignIn(string message)
        {
            OnMeizuMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Only status 0 builds a user. Any other status is logged above and otherwise dropped,
            // so game code gets no callback on failure.
            if (info.status == 0)
            {
                SignInVo user = new SignInVo();
                // openid, nickname, accessToken and accountInfo come back from Java through four
                // more JNI calls, while status and message come from the parsed JSON. A parsed
                // status 0 with message "ok" yields user.status 0 and user.message "ok", plus the
                // four fetched strings.
                user.openid = GetOpenId();
                user.nickname = GetNickname();
                user.accessToken = GetAccessToken();
                user.status = info.status;
                user.message = info.message;
                user.accountInfo = GetAccountInfo();
                onSignIn(user);
            }
        }

        public void OnMeizuSignOut(string message)
        {
            OnMeizuMessage(message);
            // Unlike the sign-in path, the sign-out callback is guarded, so a null passed to Init
            // for it is tolerated.
            if (onSignOut != null)
            {
                onSignOut();
            }
        }

        /// <summary>
        /// Payment results only produce logs. On status 0 the order number is fetched from Java and
        /// logged twice, once through Debug.Log and once through OnMeizuMessage; nothing reaches
        /// game code.
        /// </summary>
        public void OnMeizuPay(string message)
        {
            OnMeizuMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Pay Success");
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnMeizuMessage("orderNo: " + orderNo);
            }
        }

        /// <summary>
        /// Common logging funnel for this class. Every message gets the "Meizu:" prefix, which
        /// tells its lines apart from the other bridge's "Oppo:" lines.
        /// </summary>
        public void OnMeizuMessage(string message)
        {
            Debug.Log("Meizu:" + message);
        }

        /// <summary>
        /// Stores callBack before asking Java to exit, so the callback is already in place when
        /// OnMeizuExit runs. A second Exit before any result replaces the earlier callback.
        /// </summary>
        public void Exit(Action callBack)
        {
            exitCall = callBack;
            instance.Call("Exit");
        }

        public void OnMeizuExit(string message)
        {
            OnMeizuMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // exitCall runs only on status 0, followed by the "exit ok" logs. Any other status is
            // logged as a cancel, and the stored callback is neither run nor cleared, so a later
            // status 0 would still run it.
            if (info.status == 0)
            {
                exitCall();
                Debug.Log("exit ok");
                OnMeizuMessage("exit ok");
            }
            else
            {
                Debug.Log("exit cancel");
                OnMeizuMessage("exit cancel");
            }
        }

        //实名认证
        public void VerifyRealName()
        {
            // Like SignIn, this only sends the request. The outcome is handled only if a JSON
            // string reaches OnMeizuRealName.
            instance.Call("VerifyRealName");
        }

        //实名认证结果,已实名可以做处理
        public void OnMeizuRealName(string message)
        {
            OnMeizuMessage(message);
            // The parsed status picks one of five log texts. The values 0, 12, 13 and 14 each have
            // their own, and every other value falls to the last branch. No branch changes game
            // state or calls back into game code.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnMeizuMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnMeizuMessage("已实名但未成年，开始处理防沉迷");
            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnMeizuMessage("实名认证失败，但还可以继续玩游戏");
            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnMeizuMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
            }
            else
            {
                Debug.Log("实名认证失败");
                OnMeizuMessage("实名认证失败");
            }
        }
    }

    /// <summary>
    /// Has the same bridge shape as the class above but targets a different Java helper and adds
    /// SetRoleData. The message flow, the status-0 checks and the callback rules are the same.
    /// </summary>
    public class Oppo : MonoBehaviour
    {
        private const string className = "com.lorronex.signin2.OppoHelpers";
        /// <summary>
        /// Static, and separate from the other class's field of the same name. Both bridges can
        /// therefore be live at once, each with its own Java class.
        /// </summary>
        private static AndroidJavaClass activityClass;

        #region Callbacks
        private Action<SignInVo> onSignIn;
        private Action onSignOut;
        private Action exitCall;
        #endregion
        /// <summary>
        /// Read through JNI on each access. It throws NullReferenceException until Awake has
        /// assigned activityClass.
        /// </summary>
        private static AndroidJavaObject instance { get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); } }
        private static void OppoSetUnityObjectName(string objectName) { }

        private static void OppoSignIn() { }

        private static void OppoSignOut() { }

        private static string OppoGetChannelId() { return string.Empty; }

        private static string OppoGetOpenId() { return string.Empty; }

        private static string OppoGetAccessToken() { return string.Empty; }

        private static string OppoGetNickname() { return string.Empty; }

        private static string OppoGetAccountInfo() { return string.Empty; }

        private static void OppoPayTest() { }

        private static void OppoPay(string msg) { }

        private static string OppoGetOrderNo() { return string.Empty; }

        private static void OppoSetRoleData(string roleId, string roleName, int roleLevel, string serverId, string serverName) { }

        private static void OppoExit() { }

        private static void OppoVerifyRealName() { }

        /// <summary>
        /// Creates the bridge on a persistent GameObject named "Oppo", and Awake sends that name to
        /// Java as UnityObjectName.
        /// </summary>
        public static Oppo Init(Action<SignInVo> signInFunc, Action siginOutFunc)
        {
            GameObject holder = new GameObject("Oppo");
            DontDestroyOnLoad(holder);
            // Awake runs inside AddComponent, so onSignIn and onSignOut are still null while Java
            // starts.
            Oppo oppo = holder.AddComponent<Oppo>();
            oppo.onSignIn = signInFunc;
            oppo.onSignOut = siginOutFunc;
            return oppo;
        }

        void Awake()
        {
            // The name must be set on the Java class before Start is called. GetChannelId depends
            // on activityClass being assigned first.
            activityClass = new AndroidJavaClass(className);
            activityClass.SetStatic("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start");
            string channelId = this.GetChannelId();
            OnOppoMessage("channelId: " + channelId);
        }

        public void SignIn()
        {
            // Only sends the request. Sign-in data is gathered in OnOppoSignIn when a status
            // string arrives.
            instance.Call("SignIn");
        }

        public void SignOut()
        {
            instance.Call("SignOut");
        }

        public void PayTest()
        {
            instance.Call("PayTest");
        }

        public void Pay(string msg)
        {
            instance.Call("Pay", msg);
        }

        public string GetChannelId()
        {
            return instance.Call<string>("GetChannelId");
        }

        public string GetOpenId()
        {
            return instance.Call<string>("GetOpenId");
        }

        public string GetAccessToken()
        {
            return instance.Call<string>("GetAccessToken");
        }

        public string GetNickname()
        {
            return instance.Call<string>("GetNickname");
        }

        public string GetAccountInfo()
        {
            return instance.Call<string>("GetAccountInfo");
        }

        public string GetOrderNo()
        {
            return instance.Call<string>("GetOrderNo");
        }

        public void OnOppoSignIn(string message)
        {
            OnOppoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Non-zero statuses are only logged. onSignIn is invoked without a null check, only on
            // status 0.
            if (info.status == 0)
            {
                SignInVo user = new SignInVo();
                // Four extra JNI getter calls fill the user fields, and status and message come
                // from the parsed JSON.
                user.openid = GetOpenId();
                user.nickname = GetNickname();
                user.accessToken = GetAccessToken();
                user.status = info.status;
                user.message = info.message;
                user.accountInfo = GetAccountInfo();
                onSignIn(user);
            }
        }

        public void OnOppoSignOut(string message)
        {
            OnOppoMessage(message);
            // The sign-out callback runs only when Init received a non-null one.
            if (onSignOut != null)
            {
                onSignOut();
            }
        }

        public void OnOppoPay(string message)
        {
            OnOppoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // On success the order number is fetched and logged; nothing is returned to game code.
            if (info.status == 0)
            {
                Debug.Log("Pay Success");
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnOppoMessage("orderNo: " + orderNo);
            }
        }

        public void OnOppoMessage(string message)
        {
            // Prefixes every line with "Oppo:" so this bridge's log output can be told apart.
            Debug.Log("Oppo:" + message);
        }

        public void Exit(Action callBack)
        {
            // The callback must be stored before the Java call, because OnOppoExit reads it.
            // Calling Exit again replaces any earlier callback.
            exitCall = callBack;
            instance.Call("Exit");
        }

        public void OnOppoExit(string message)
        {
            OnOppoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Only status 0 runs the stored callback. Other statuses log a cancel and keep the
            // callback stored.
            if (info.status == 0)
            {
                exitCall();
                Debug.Log("exit ok");
                OnOppoMessage("exit ok");
            }
            else
            {
                Debug.Log("exit cancel");
                OnOppoMessage("exit cancel");
            }
        }

        /// <summary>
        /// roleLevel is turned into text, so the Java SetRoleData receives five string arguments;
        /// roleLevel 1 becomes "1". zoneId fills the fourth slot unchanged.
        /// </summary>
        public void SetRoleData(string roleId, string roleName, int roleLevel, string zoneId, string serverName)
        {
            instance.Call("SetRoleData", roleId, roleName, roleLevel.ToString(), zoneId, serverName);
        }

        public void PlayGameTest()
        {
            // Fixed sample values for trying out SetRoleData. Calling this reports role id "1516"
            // at level 1 on server "1".
            string roleId = "1516";
            string roleName = "幺伍幺陆";
            int roleLevel = 1;
            string serverId = "1";
            string serverName = "四季财";
            SetRoleData(roleId, roleName, roleLevel, serverId, serverName);
        }

        //实名认证
        public void VerifyRealName()
        {
            // Only sends the request. OnOppoRealName logs whatever status comes back.
            instance.Call("VerifyRealName");
        }

        //实名认证结果,已实名可以做处理
        public void OnOppoRealName(string message)
        {
            OnOppoMessage(message);
            // Statuses 0, 12, 13 and 14 each log their own text, and any other value logs the
            // generic failure. Nothing beyond logging happens.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnOppoMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnOppoMessage("已实名但未成年，开始处理防沉迷");
            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnOppoMessage("实名认证失败，但还可以继续玩游戏");
            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnOppoMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
            }
            else
            {
                Debug.Log("实名认证失败");
                OnOppoMessage("实名认证失败");
            }
        }
    }

    /// <summary>
    /// Static registry of build configurations. Its lookups scan the three arrays declared below,
    /// in a fixed order.
    /// </summary>
    public class Plat
    {

        /// <summary>
        /// Searches andList, then iosList, then langList, and returns the first entry whose name
        /// equals the argument by ordinal, case-sensitive string ==. "cht" is not a name in andList
        /// or iosList, so the third loop returns the cht entry.
        /// </summary>
        public static PlatVo GetPlatByName(string name)
        {
            for (int i = 0; i < andList.Length; i++)
            {
                var item = andList[i];
                if (item.name == name)
                    return item;
            }
            for (int i = 0; i < iosList.Length; i++)
            {
                var item = iosList[i];
                if (item.name == name)
                    return item;
            }
            for (int i = 0; i < langList.Length; i++)
            {
                var item = langList[i];
                if (item.name == name)
                    return item;
            }
            // Null means no entry in the three arrays has this name, so callers must check for it.
            return null;
        }
        /// <summary>
        /// Several builds share one appid. "com.lorronex.oceantradekings" is used by test, self,
        /// self2, qiyuetest and cht, so the lookup returns the first in andList order, which is
        /// test. Reordering andList changes which build an appid resolves to.
        /// </summary>
        public static PlatVo GetPlatByAppid(string appid)
        {
            // Uses the same array order as GetPlatByName. "com.lorronex.oceantradeking" is the
            // appid of both facebookCht in andList and iosChs in iosList, so facebookCht is
            // returned.
            for (int i = 0; i < andList.Length; i++)
            {
                var item = andList[i];
                if (item.appid == appid)
                    return item;
            }
            // Reached only when no andList entry matches. "com.wifi.oceantradeking" is shared by
            // wifiGoogleCht, wifiGoogleTest and iosWifiCht, so this search never returns
            // iosWifiCht for it; wifiGoogleCht wins.
            for (int i = 0; i < iosList.Length; i++)
            {
                var item = iosList[i];
                if (item.appid == appid)
                    return item;
            }
            for (int i = 0; i < langList.Length; i++)
            {
                var item = langList[i];
                if (item.appid == appid)
                    return item;
            }
            // Null when no entry in the three arrays has this appid.
            return null;
        }

        /// <summary>
        /// Static fields initialize in text order. Each call passes, in order, name, appid, display
        /// app name, language, login plugins, pay plugins, host and resource host, then the
        /// optional channel list, regkey, server-list URL and define.
        /// </summary>
        public static PlatVo self = PlatVo.Create("自有服(wifi混服)", "com.lorronex.oceantradekings", "航海霸业", "chs", new string[] { "自有服", "微信登录", "QQ登录" }, new string[] { "支付宝", "微信支付" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "self", "taptap" });
        /// <summary>
        /// Passes null for regkey explicitly, overriding the "" default, and sets serverList.
        /// </summary>
        public static PlatVo test = PlatVo.Create("测试专用", "com.lorronex.oceantradekings", "航海霸业", "chs", new string[] { "自有服", "微信登录", "QQ登录" }, new string[] { "支付宝", "微信支付" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "test" }, null, "http://wifi.oceanking.seagame.example/list?channel=test");
        public static PlatVo self2 = PlatVo.Create("自有服(阅文混服)", "com.lorronex.oceantradekings", "航海霸业", "chs", new string[] { "自有服", "微信登录", "QQ登录" }, new string[] { "支付宝", "微信支付" }, "http://qidian.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "yuewenweb", "media_a", "media_b", "gamehall", "toutiao2", "toutiao3", "toutiao4", "toutiao5" }, null, "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/qidian");
        public static PlatVo wifikey = PlatVo.Create("WIFI万能钥匙", "com.wifi.oceantradekings", "航海霸业", "chs", new string[] { "自有服", "wifikey登录", "游客" }, new string[] { "wifikey支付" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "wifi_1", "wifi1_mflsread_hhby", "wifi3_feeds_hhby", "wifi4_feeds_hhby", "wifi5_feeds_hhby", "wifi6_feeds_hhby", "wifi7_feeds_hhby", "wifi8_feeds_hhby", "wifi9_feeds_hhby", "wifi10_feeds_hhby" }, "", "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/wifikey");
        public static PlatVo ysdk = PlatVo.Create("应用宝", "com.tencent.tmgp.oceantradekings", "航海霸业", "chs", new string[] { "微信登录", "QQ登录" }, new string[] { "应用宝" }, "http://yyb.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "yingyongbao", "wifi1_gdt_hhby1", "wifi1_gdt_hhby2", "wifi1_gdt_hhby3", "wifi1_gdt_hhby4", "wifi1_gdt_hhby5", "wifi1_gdt_hhby6", "wifi1_gdt_hhby7", "wifi1_gdt_hhby8", "wifi1_gdt_hhby9", "wifi1_gdt_hhby10", "wifi1_gdt_hhby11", "wifi1_gdt_hhby12", "wifi1_gdt_hhby13", "wifi1_gdt_hhby14", "wifi1_gdt_hhby15", "wifi1_gdt_hhby16", "wifi1_gdt_hhby17", "wifi1_gdt_hhby18", "wifi1_gdt_hhby19", "wifi1_gdt_hhby20" }, "tx_info", "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/yingyongbao");
        /// <summary>
        /// Passes null for the channel list while setting regkey to "yj_info".
        /// </summary>
        public static PlatVo qiyue = PlatVo.Create("奇跃", "com.lorronex.oceantradekings.qy", "航海霸业", "chs", new string[] { "易接" }, new string[] { "易接" }, "http://qiyue.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, "yj_info", "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/qiyue");
        public static PlatVo yuewen = PlatVo.Create("阅文", "com.lorronex.oceantradekings.yuewen", "航海霸业", "chs", new string[] { "阅文" }, new string[] { "阅文" }, "http://qidian.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "yuewen" }, "", "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/qidian");
        public static PlatVo guaimao = PlatVo.Create("怪猫", "com.lorronex.oceantradekings.gm", "航海霸业", "chs", new string[] { "怪猫" }, new string[] { "怪猫" }, "http://guaimao.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "guaimao" });
        /// <summary>
        /// The host string carries a "{0}" format placeholder. With no serverList argument,
        /// serverList stays null.
        /// </summary>
        public static PlatVo haima = PlatVo.Create("海马玩", "com.lorronex.oceantradekings.haima", "航海霸业", "chs", new string[] { "海马玩" }, new string[] { "海马玩" }, "http://wifi.oceanking.seagame.example/list?channel={0}", "http://flash.seagame.example/seaclient/tel/", new string[] { "haima" });
        public static PlatVo qiyuetest = PlatVo.Create("奇跃测试", "com.lorronex.oceantradekings", "航海霸业", "chs", new string[] { "易接" }, new string[] { "易接" }, "http://qiyue.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, "yj_info", "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/qiyue");
        /// <summary>
        /// Uses the string-language overload, so lang is "cht" with an empty second array.
        /// </summary>
        public static PlatVo facebookCht = PlatVo.Create("facebook繁体", "com.lorronex.oceantradeking", "大航海家", "cht", new string[] { "谷歌", "微信登录", "facebook", "自有服" }, new string[] { "谷歌" }, "http://overseas.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "full", "guanfang" });
        public static PlatVo huawei = PlatVo.Create("华为", "com.lorronex.oceantradekings.hwtv.huawei", "航海霸业", "chs", new string[] { "华为" }, new string[] { "华为" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "huawei" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/huawei");
        /// <summary>
        /// Uses the LangVo overload directly, with "cht" first and "chs" as the only element of the
        /// second array.
        /// </summary>
        public static PlatVo huaweiHW = PlatVo.Create("华为海外", "com.wifi.oceantradeking.hwtv.huawei", "航海霸業", new LangVo("cht", new string[] { "chs" }), new string[] { "华为" }, new string[] { "华为" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "wifihuawei" }, null, "https://wificht.oceanking.seagame.example/index.php/OverseasHuawei/lists");
        public static PlatVo xiaomi = PlatVo.Create("小米", "com.lorronex.oceantradekings.mi", "航海霸业", "chs", new string[] { "小米" }, new string[] { "小米" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "xiaomi" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/xiaomi");
        public static PlatVo oppo = PlatVo.Create("oppo", "com.lorronex.oceantradekings.nearme.gamecenter", "航海霸业", "chs", new string[] { "oppo " }, new string[] { "oppo " }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "oppo" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/oppo");
        public static PlatVo vivo = PlatVo.Create("vivo", "com.lorronex.oceantradekings.vivo", "航海霸业", "chs", new string[] { "vivo" }, new string[] { "vivo" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "vivo" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/vivo");
        public static PlatVo qihoo = PlatVo.Create("qihoo", "com.lorronex.oceantradekings.qihoo", "航海霸业", "chs", new string[] { "qihoo " }, new string[] { "qihoo" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "qihoo" }, null, "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/qihoo");
        public static PlatVo meizhu = PlatVo.Create("魅族", "com.lorronex.oceantradekings.mz", "航海霸业", "chs", new string[] { "Meizu" }, new string[] { "Meizu" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "Meizu" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/meizu");
        public static PlatVo aligames = PlatVo.Create("阿里九游", "com.lorronex.oceantradekings.aligames", "航海霸业", "chs", new string[] { "aligames " }, new string[] { "aligames " }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "aligames" }, null, "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/aligames");
        public static PlatVo lenovo = PlatVo.Create("联想", "com.lorronex.oceantradekings.lenovo", "航海霸业", "chs", new string[] { "lenovo" }, new string[] { "lenovo" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "lenovo" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/lenovo");
        public static PlatVo baidu = PlatVo.Create("百度", "com.lorronex.oceantradekings.baidu", "航海霸业", "chs", new string[] { "baidu" }, new string[] { "baidu" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "baidu" }, null, "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/baidu");
        
        /// <summary>
        /// These four pass null for channel and regkey, and set define through the final positional
        /// argument, "WIFI_HAIWAI".
        /// </summary>
        public static PlatVo wifiGoogleCht = PlatVo.Create("WIFI海外繁体", "com.wifi.oceantradeking", "航海霸業", new LangVo("cht", new string[] { "chs" }), new string[] { "谷歌", "facebook" }, new string[] { "谷歌" }, "http://overseas.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, null, "https://wificht.oceanking.seagame.example/index.php/Overseas/lists", "WIFI_HAIWAI");
        public static PlatVo wifiGoogleTest = PlatVo.Create("WIFI海外繁体测试", "com.wifi.oceantradeking", "航海霸業先驅版", new LangVo("cht", new string[] { "chs" }), new string[] { "谷歌", "facebook" }, new string[] { "谷歌" }, "http://overseas.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, null, "https://wificht.oceanking.seagame.example/index.php/OverseasPioneer/lists", "WIFI_HAIWAI");
        public static PlatVo wifiAmerica = PlatVo.Create("WIFI美版", "com.wifi.oceantradeking.america", "航海霸業", new LangVo("cht", new string[] { "chs" }), new string[] { "谷歌", "facebook" }, new string[] { "谷歌" }, "http://overseas.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, null, "https://wificht01.oceanking.seagame.example/index.php/Seas/lists/plat/wificht_america", "WIFI_HAIWAI");
        public static PlatVo wifiEurope = PlatVo.Create("WIFI欧版", "com.wifi.oceantradeking.europe", "航海霸業", new LangVo("cht", new string[] { "chs" }), new string[] { "谷歌", "facebook" }, new string[] { "谷歌" }, "http://overseas.seagame.example/", "http://flash.seagame.example/seaclient/tel/", null, null, "https://wificht02.oceanking.seagame.example/index.php/Seas/lists/plat/wificht_europe", "WIFI_HAIWAI");
        
        /// <summary>
        /// Reverses the language pair: "chs" comes first and "cht" is in the array.
        /// </summary>
        public static PlatVo iosChs = PlatVo.Create("ios官方简繁合一", "com.lorronex.oceantradeking", "航海霸业", new LangVo("chs", new string[] { "cht" }), new string[] { "QQ登录", "微信登录", "自有服", "苹果" }, new string[] { "苹果" }, "http://ioschs.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "ios_self" }, null, "https://lists.hhby.seagame.example/index.php/Seas/lists/plat/ioschs", "IOS_SELF");
        public static PlatVo iosWifiCht = PlatVo.Create("ioswifi繁体", "com.wifi.oceantradeking", "航海霸業", new LangVo("cht", new string[] { "chs" }), new string[] { "facebook", "自有服", "苹果" }, new string[] { "苹果" }, "http://s99001.ios.studio.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "ios_wifi_cht" }, null, "https://wificht.oceanking.seagame.example/index.php/OverseasIos/lists", "WIFI_HAIWAI");
        public static PlatVo iosHanghaifengyun = PlatVo.Create("ios航海风云", "com.lp.Hanghaifengyun180913", "航海风云", "chs", new string[] { "ios乐游" }, new string[] { "leyou " }, "http://ioschs.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "hanghaifengyun180913" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/leyou", "LEYOU");
        public static PlatVo iosQiangwan = PlatVo.Create("ios抢玩", "com.maritime.great", "大航海纪元", "chs", new string[] { "ios抢玩" }, new string[] { "qiangwan " }, "http://ioschs.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "dahanghaijiyuan" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/qiangwan", "QIANGWAN");
        public static PlatVo iosLeshu = PlatVo.Create("ios乐蜀", "com.hhcq.rygame", "航海传奇", "chs", new string[] { "ios乐蜀" }, new string[] { "leshu" }, "http://ioschs.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "hanghaichuanqi" }, null, "https://list01.hhby.seagame.example/index.php/Seas/lists/plat/leshu", "LESHU");
        public static PlatVo iosHiwan = PlatVo.Create("ios嗨玩", "com.ding.hh", "大航海世纪", "chs", new string[] { "ios_haiwan" }, new string[] { "hiwan" }, "http://ioschs.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/", new string[] { "dahanghaishiji" }, null, "http://list01.hhby.seagame.example/index.php/Seas/lists/plat/higame", "HIGAME");

        /// <summary>
        /// Passes only the eight required arguments, so channel and serverList are null and regkey
        /// and define are "".
        /// </summary>
        public static PlatVo cht = PlatVo.Create("cht", "com.lorronex.oceantradekings", "繁体", "cht", new string[] { "自有服" }, new string[] { "支付宝" }, "http://wifi.oceanking.seagame.example/", "http://flash.seagame.example/seaclient/tel/");
        /// <summary>
        /// Must stay below every field it lists. Static initializers run in text order, so an entry
        /// placed after this array would be stored as null, and the name loop would then throw
        /// NullReferenceException on item.name. The listed order also sets lookup priority.
        /// </summary>
        public static PlatVo[] andList = {
                        test
                        ,self
                        ,self2
                        ,wifikey
                        ,ysdk
                        ,qiyue
                        ,yuewen
                        ,haima
                        ,qiyuetest
                        ,facebookCht
                        ,wifiGoogleCht
                        ,wifiGoogleTest
                        ,wifiAmerica
                        ,wifiEurope
                        ,huawei
                        ,huaweiHW
                        ,xiaomi
                        ,oppo
                        ,vivo
                        ,qihoo
                        ,meizhu
                        ,aligames
                        ,lenovo
                        ,baidu
        };
        /// <summary>
        /// Searched second, so an iOS entry is found only when no andList entry matches first.
        /// </summary>
        public static PlatVo[] iosList = {
            iosChs
            ,iosWifiCht
            ,iosHanghaifengyun
            ,iosQiangwan
            ,iosLeshu
        };
        /// <summary>
        /// Searched last and holds only the cht entry.
        /// </summary>
        public static PlatVo[] langList = {
            cht
        };
    }

    /// <summary>
    /// Plain data record with public fields. The entries in Plat are shared static instances, so
    /// changing a field on one returned by a lookup changes it for every later lookup.
    /// </summary>
    public class PlatVo
    {
        /// <summary>
        /// appid is the key GetPlatByAppid compares, and it can be shared by several entries.
        /// </summary>
        public string appid;
        public string appName;
        /// <summary>
        /// name is the key GetPlatByName compares.
        /// </summary>
        public string name;
        public LangVo lang;
        public string[] plugins;
        public string[] payPlugins;
        public string host;
        public string resHost;
        public string[] channel;
        public string regkey;
        public string serverList;
        public string define;
        public PlatVo()
        {
        }

        /// <summary>
        /// name is the build name used by GetPlatByName, appid the one used by GetPlatByAppid, and
        /// appName the display app name. Optional arguments default to null for channel and
        /// serverList but to "" for regkey and define, so callers should test both null and empty
        /// where relevant.
        /// </summary>
        public static PlatVo Create(string name, string appid, string appName, LangVo lang, string[] defaultPlugins, string[] payPlugins, string host, string resHost, string[] channel = null, string regkey = "", string serverList = null, string define = "")
        {
            // Copies every argument into the matching field without checks or copies. The array
            // arguments are stored by reference, and nulls are stored as given.
            PlatVo result = new PlatVo();
            result.name = name;
            result.appid = appid;
            result.define = define;
            result.serverList = serverList;
            result.host = host;
            result.appName = appName;
            result.payPlugins = payPlugins;
            result.resHost = resHost;
            result.plugins = defaultPlugins;
            result.lang = lang;
            result.channel = channel;
            result.regkey = regkey;
            return result;
        }

        public static PlatVo Create(string name, string appid, string appName, string lang, string[] defaultPlugins, string[] payPlugins, string host, string resHost, string[] channel = null, string regkey = "", string serverList = null, string define = "")
        {
            // Wraps the plain language code in a LangVo with an empty second array, so "chs"
            // becomes LangVo("chs", new string[0]). All other arguments, defaults included, are
            // forwarded unchanged.
            return Create(name, appid, appName, new LangVo(lang, new string[0]), defaultPlugins, payPlugins, host, resHost, channel, regkey, serverList, define);
        }
    }
}
