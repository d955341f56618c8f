/*
 * Bridges the game to a Java helper class on Android for sign-in, payment, exit and real-name
 * checks. Init makes a persistent GameObject and adds this component. Awake, through init, loads
 * the Java class, sets the GameObject's name as the reply target, calls its static Start and logs
 * the channel id. Requests go to the Java Instance object by method name, and replies arrive as
 * strings at the On* handlers, which parse them with SharedInfo and treat status 0 as success.
 * Exit stores a game callback that OnLenovoExit runs only on a successful exit reply.
 */
using UnityEngine;

namespace managers.plat
{
    public class Lenovo : MonoBehaviour
    {
        private const string className = "com.lorronex.signin2.LenovoHelpers";
        /// <summary>
        /// Static, so every instance shares it. It is set in init, and any use of instance before
        /// then throws.
        /// </summary>
        private static AndroidJavaClass activityClass;
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;
        /// <summary>
        /// Written by Exit and read by OnLenovoExit; it holds only the most recent callback.
        /// </summary>
        private System.Action exitCall;

        /// <summary>
        /// Looked up through JNI on each access rather than cached.
        /// </summary>
        private static AndroidJavaObject instance
        {
            get
            {
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void LenovoSetUnityObjectName(string objectName)
        {
        }

        private static void LenovoSignIn()
        {
        }

        private static void LenovoSignOut()
        {
        }

        private static string LenovoGetChannelId()
        {
            return string.Empty;
        }

        private static string LenovoGetOpenId()
        {
            return string.Empty;
        }

        private static string LenovoGetAccessToken()
        {
            return string.Empty;
        }

        private static string LenovoGetNickname()
        {
            return string.Empty;
        }

        private static string LenovoGetAccountInfo()
        {
            return string.Empty;
        }

        private static void LenovoPayTest()
        {
        }

        private static void LenovoPay(string msg)
        {
        }

        private static string LenovoGetOrderNo()
        {
            return string.Empty;
        }

        private static void LenovoExit()
        {
        }


        private static void LenovoVerifyRealName()
        {
        }

        /// <summary>
        /// Awake, and with it init and the channel id query, runs inside AddComponent before the
        /// callbacks are assigned.
        /// </summary>
        public static Lenovo Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Lenovo");
            DontDestroyOnLoad(go);
            Lenovo lenovo = go.AddComponent<Lenovo>();
            lenovo.onSignIn = signInFunc;
            lenovo.onSignOut = siginOutFunc;
            return lenovo;
        }

        // Use this for initialization
        void Awake()
        {
            Debug.Log("LenovoHelpers Awake");
            init();

            // Called right after init, so the Java Start must already have made Instance
            // available.
            string channelId = GetChannelId();
            Debug.Log("channelId: " + channelId);
            OnLenovoMessage("channelId: " + channelId);
        }

        private void init()
        {
            activityClass = new AndroidJavaClass(className);
            // Set before Start so that replies caused by Start reach this GameObject.
            activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
            activityClass.CallStatic("Start");
        }

        void OnDestroy()
        {
            // The handle is released when the GameObject is destroyed; the null check covers an
            // init that never ran.
            if (activityClass != null)
            {
                activityClass.Dispose();
            }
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

        /// <summary>
        /// Java reaches the On* handlers by method name, so renaming one stops its replies from
        /// arriving.
        /// </summary>
        public void OnLenovoSignIn(string message)
        {
            OnLenovoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Only status 0 produces a SignInVo; failed sign-ins are logged only.
            if (info.status == 0)
            {
                SignInVo vo = new SignInVo();
                vo.openid = GetOpenId();
                vo.nickname = GetNickname();
                vo.accessToken = GetAccessToken();
                vo.status = info.status;
                vo.message = info.message;
                vo.accountInfo = GetAccountInfo();
                // No null check here, so Init must receive a non-null sign-in callback.
                onSignIn(vo);
            }
        }

        public void OnLenovoSignOut(string message)
        {
            OnLenovoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // This callback runs for every sign-out reply, regardless of status.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
        }

        public void OnLenovoPay(string message)
        {
            OnLenovoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Pay Success");

                // The order number is read from Java after the success reply and only logged.
                string orderNo = GetOrderNo();
                Debug.Log ("orderNo: " + orderNo);
                OnLenovoMessage("orderNo: " + orderNo);
            }
        }

        public void OnLenovoMessage(string message)
        {
            Debug.Log("Lenovo:" + message);
        }

        /// <summary>
        /// 退出游戏，如果渠道SDK没有退出界面，需要设置游戏自己的退出界面
        /// </summary>
        public void Exit(System.Action callBack)
        {
            // Replaces any earlier callback, so only the latest one can run.
            exitCall = callBack;
            instance.Call("Exit");
        }

        public void OnLenovoExit(string message)
        {
            OnLenovoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                // Runs before the log and without a null check, so Exit must have been given a
                // non-null callback before Java reports status 0. A cancel leaves the stored
                // callback in place.
                exitCall();
                Debug.Log("exit ok");
                OnLenovoMessage("exit ok");
            }
            else
            {
                Debug.Log("exit cancel");
                OnLenovoMessage("exit cancel");
            }
        }

        /// <summary>
        /// 实名认证接口
        /// </summary>
        public void VerifyRealName()
        {
            instance.Call("VerifyRealName");
        }

        public void OnLenovoRealName(string message)
        {
            OnLenovoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Statuses 0, 12, 13 and 14 each log their own text, and other values log the generic
            // failure. The handler only logs, so reacting to status 14 is up to other code.
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnLenovoMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnLenovoMessage("已实名但未成年，开始处理防沉迷");

            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnLenovoMessage("实名认证失败，但还可以继续玩游戏");

            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnLenovoMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");

            }
            else
            {
                Debug.Log("实名认证失败");
                OnLenovoMessage("实名认证失败");
            }
        }
    }
}
