/*
 * Bridges the game to a Java helper class on Android for sign-in, payment, exit, real-name checks
 * and role reporting. Init makes a persistent GameObject and adds this component. Awake loads the
 * Java class, gives it the GameObject's name as its reply target and calls its static Start. Awake
 * then queries the channel id and whether an app is installed, so Start must leave the Java
 * Instance ready. Requests go through that Instance by method name. Replies come back as strings
 * to the On* handlers, which parse them with SharedInfo and treat status 0 as success. OnDestroy
 * releases the Java class handle.
 */
using UnityEngine;

namespace managers.plat
{
    /// <summary>
    /// 华为助手。华为
    /// </summary>
    public class Huawei : MonoBehaviour
    {
        private const string className = "com.lorronex.signin2.HuaweiHelpers";
        /// <summary>
        /// Static, so every instance shares it, and it is set only in Awake. Any use of instance
        /// before Awake has run throws.
        /// </summary>
        private static AndroidJavaClass activityClass;
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;

        /// <summary>
        /// Fetched through JNI on every access rather than cached.
        /// </summary>
        private static AndroidJavaObject instance
        {
            get
            {
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void HwSetUnityObjectName(string objectName)
        {
        }

        private static void HwSignIn()
        {
        }

        private static void HwSignOut()
        {
        }

        private static string HwGetChannelId()
        {
            return string.Empty;
        }

        private static string HwGetOpenId()
        {
            return string.Empty;
        }

        private static string HwGetAccessToken()
        {
            return string.Empty;
        }

        private static string HwGetNickname()
        {
            return string.Empty;
        }

        private static bool HwAppInstalled()
        {
            return false;
        }

        private static string HwGetAccountInfo()
        {
            return string.Empty;
        }

        private static void HwPayTest()
        {
        }

        private static void HwPay(string msg)
        {
        }

        private static string HwGetOrderNo()
        {
            return string.Empty;
        }

        private static void HwSetRoleData(string roleId, string roleName, int roleLevel, string serverId, string partyName)
        {
        }

        private static void HwExit()
        {
        }


        private static void HwVerifyRealName()
        {
        }

        /// <summary>
        /// Awake runs inside AddComponent, before the callbacks are set. The Java side is therefore
        /// started and queried before Init returns, and before any sign-in callback exists.
        /// </summary>
        public static Huawei Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Huawei");
            DontDestroyOnLoad(go);
            Huawei huaWei = go.AddComponent<Huawei>();
            huaWei.onSignIn = signInFunc;
            huaWei.onSignOut = siginOutFunc;
            return huaWei;
        }

        // Use this for initialization
        void Awake()
        {
            activityClass = new AndroidJavaClass(className);
            // Set before Start so that replies triggered by Start already reach this GameObject.
            activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
            activityClass.CallStatic("Start");

            string channelId = GetChannelId();
            Debug.Log("channelId: " + channelId);
            OnHwMessage("channelId: " + channelId);

            // The result is only logged and does not change how the component behaves.
            if (IsAppInstalled ())
                OnHwMessage ("Huawei is installed");
            else
                OnHwMessage ("no Huawei");
        }

        void OnDestroy()
        {
            // The null check covers the case where Awake never created the handle.
            if (activityClass != null)
            {
                activityClass.Dispose();
            }
        }

        /// <summary>
        /// A synchronous JNI call that returns the Java method's boolean.
        /// </summary>
        public bool IsAppInstalled()
        {
            return instance.Call<bool>("IsAppInstalled");
        }

        public void SignIn()
        {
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

        // Here we receive messages from Java thru Unity.SendMessage.
        public void OnHwSignIn(string message)
        {
            // Java reaches the On* handlers by method name, so renaming one stops its replies.
            OnHwMessage(message);

            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Only status 0 builds a SignInVo, and other replies are just logged. The getters
            // below are synchronous Java calls made at this moment.
            if (info.status == 0)
            {
                SignInVo vo = new SignInVo();
                vo.openid = GetOpenId();
                vo.nickname = GetNickname();
                vo.accessToken = GetAccessToken();
                vo.status = info.status;
                vo.message = info.message;
                vo.accountInfo = GetAccountInfo();
                // No null check here, so Init needs a non-null sign-in callback.
                onSignIn(vo);
            }
        }

        public void OnHwSignOut(string message)
        {
            OnHwMessage(message);
            // This callback runs on every sign-out reply, whatever its status.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
        }

        public void OnHwPay(string message)
        {
            OnHwMessage(message);

            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Pay Success");

                // The order number is queried after the success reply and only logged.
                string orderNo = GetOrderNo();
                Debug.Log ("orderNo: " + orderNo);
                OnHwMessage("orderNo: " + orderNo);
            }
        }

        public void OnHwMessage(string message)
        {
            Debug.Log("Huawei:" + message);
        }

        /// <summary>
        /// 退出游戏，如果渠道SDK没有退出界面，需要设置游戏自己的退出界面
        /// </summary>
        public void Exit()
        {
            instance.Call("Exit");
        }

        public void OnHwExit(string message)
        {
            OnHwMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Both outcomes are only logged; this class gives the game no exit callback.
            if (info.status == 0)
            {
                Debug.Log("exit ok");
                OnHwMessage("exit ok");
            }
            else
            {
                Debug.Log("exit cancel");
                OnHwMessage("exit cancel");
            }
        }

        /// <summary>
        /// 实名认证接口
        /// </summary>
        public void VerifyRealName()
        {
            instance.Call("VerifyRealName");
        }

        public void OnHwRealName(string message)
        {
            OnHwMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Statuses 0, 12, 13 and 14 each log their own message, and anything else logs the
            // generic failure. Nothing beyond logging happens, so handling such as leaving the
            // game on 14 must be done by other code.
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnHwMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnHwMessage("已实名但未成年，开始处理防沉迷");

            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnHwMessage("实名认证失败，但还可以继续玩游戏");

            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnHwMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");

            }
            else
            {
                Debug.Log("实名认证失败");
                OnHwMessage("实名认证失败");
            }
        }

        /// <summary>
        /// 长时间的游戏时上报接口
        /// </summary>
        public void SetRoleData(string roleId, string roleName, int roleLevel, string zoneId, string partyName)
        {
            // The Java method receives the level as text, so level 1 is sent as "1". The four
            // strings keep the order of the parameters.
            instance.Call("SetRoleData", roleId, roleName, roleLevel.ToString(), zoneId, partyName);
        }

        public void PlayGameTest()
        {
            string rolename = "1516";
            string userId = "幺伍幺陆";
            int playerGrade = 1;
            string zoneID = "1";
            string partyname = string.Empty;
            // With these values the call sends roleId "1516", roleName "幺伍幺陆", level "1", zone "1"
            // and an empty party name.
            SetRoleData(rolename, userId, playerGrade, zoneID, partyname);
        }
    }
}
