/*
 * Connects the game to an Android SDK helper through Unity's AndroidJavaClass wrapper. Awake opens
 * the Java class named in className and keeps it in a static field. Each public method then calls
 * a same-named method on the Java object held in that class's static Instance field. Init builds
 * the persistent GameObject that carries this component and stores the sign-in and sign-out
 * callbacks. Results come back as JSON strings to the OnBaidu methods, which read status and
 * message through SharedInfo and fetch any other values with further Java getters. Every Java call
 * needs Awake to have run first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    public class Baidu : MonoBehaviour
    {

        private const string className = "com.lorronex.signin2.BaiduHelpers";
        /// <summary>
        /// Static, so it is shared by every instance of this component: a later Awake replaces it,
        /// and OnDestroy on any instance disposes it.
        /// </summary>
        private static AndroidJavaClass activityClass;

        /// <summary>
        /// Reads the Java static Instance field afresh on every access, so nothing is cached on the
        /// C# side; if activityClass is still null, the access throws a NullReferenceException.
        /// </summary>
        private static AndroidJavaObject instance
        {
            get
            {
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void BaiduSetUnityObjectName(string objectName)
        {
        }

        private static void BaiduSignIn()
        {
        }

        private static void BaiduSignOut()
        {
        }

        private static string BaiduGetChannelId()
        {
            return String.Empty;
        }

        private static string BaiduGetOpenId()
        {
            return String.Empty;
        }

        private static string BaiduGetAccessToken()
        {
            return String.Empty;
        }

        private static string BaiduGetNickname()
        {
            return String.Empty;
        }

        private static string BaiduGetAccountInfo()
        {
            return String.Empty;
        }

        private static void BaiduPayTest()
        {
        }

        private static void BaiduPay(string msg)
        {
        }

        private static string BaiduGetOrderNo()
        {
            return String.Empty;
        }

        private static void BaiduExit()
        {
        }

        private static void BaiduVerifyRealName()
        {
        }

        /// <summary>
        /// The GameObject is named "Baidu", and Awake hands that name to the Java side as
        /// UnityObjectName, so this name ties the two sides together.
        /// </summary>
        public static Baidu Init(Action<SignInVo> signInFunc, Action siginOutFunc)
        {
            //创建Baidu控制器 Test Awake()
            GameObject go = new GameObject("Baidu");
            // Keeps the object, and the callbacks it holds, alive across scene loads.
            GameObject.DontDestroyOnLoad(go);
            // AddComponent runs Awake at once, so the Java class is opened and started before the
            // callbacks below are stored; they are used only later, from OnBaiduSignIn and
            // OnBaiduSignOut.
            Baidu baidu = go.AddComponent<Baidu>();
            baidu.onSignIn = signInFunc;
            baidu.onSignOut = siginOutFunc;
            return baidu;
        }

        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;
        /// <summary>
        /// Set by Exit and invoked by OnBaiduExit only when the exit result has status 0.
        /// </summary>
        private System.Action exitCall;

        // Use this for initialization

        void Awake()
        {
            Debug.Log("BaiduHelpers Awake");
            activityClass = new AndroidJavaClass(className);
            // The Java side is given this GameObject's name before Start is called on the class.
            activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start", new object[] { });
            // Reads the channel id after Start, through the instance property, and only logs it;
            // because OnBaiduMessage also calls Debug.Log, the id appears twice in the log.
            string channelId = GetChannelId();
            Debug.Log("channelId: " + channelId);
            OnBaiduMessage("channelId: " + channelId);
        }


        void OnDestroy()
        {
            // Releases the reference to the shared static class handle.
            if (activityClass != null) activityClass.Dispose();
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

        /// <summary>
        /// The msg string reaches the Java Pay method unchanged; the outcome arrives later in
        /// OnBaiduPay, and no C# callback is kept for it.
        /// </summary>
        public void Pay(string msg)
        {
            instance.Call("Pay", new object[] { msg });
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

        //===========================================================================
        /// <summary>
        /// eg.
        /// <see cref="">
        /// "{"status":0, "method":"login", "message":"登录成功", "openid":"xxxxx", "nickname":"xxxxx", "accessToken":"xxxxx", "accountInfo":"xxxx"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnBaiduSignIn(string message)
        {
            OnBaiduMessage(message);
            // Only status and message are taken from the JSON; openid, nickname, access token and
            // account info are fetched by separate Java calls rather than read from the message.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Any non-zero status is logged only, and onSignIn is not called.
            if (info.status == 0)
            {
                SignInVo vo = new SignInVo();
                vo.openid = GetOpenId();
                vo.nickname = GetNickname();
                vo.accessToken = GetAccessToken();
                vo.status = info.status;
                vo.message = info.message;
                vo.accountInfo = GetAccountInfo();
                onSignIn(vo);
            }
        }

        public void OnBaiduSignOut(string message)
        {
            OnBaiduMessage(message);
            // Sign-out is forwarded whatever the message says, and skipped when Init was given a
            // null callback.
            if (onSignOut != null) onSignOut();
        }

        public void OnBaiduPay(string message)
        {
            OnBaiduMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            // On success the order number is read back from Java and logged; nothing is reported
            // to other code.
            if (info.status == 0)
            {
                Debug.Log("Pay Success");
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnBaiduMessage("orderNo: " + orderNo);
            }
        }

        public void OnBaiduMessage(string message)
        {
            Debug.Log("Baidu:" + message);
        }

        /// <summary>
        /// Stores callBack before calling Java, because the answer comes later through OnBaiduExit;
        /// a second Exit before that answer replaces the stored callback.
        /// </summary>
        public void Exit(Action callBack)
        {
            //此处为渠道退出SDK
            exitCall = callBack;
            instance.Call("Exit");
        }
        public void OnBaiduExit(string message)
        {
            OnBaiduMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            // Status 0 runs the stored exit callback before logging; any other status means the
            // user went back to the game, and it is only logged.
            if (info.status == 0)
            {
                exitCall();
                Debug.Log("exit ok");
                OnBaiduMessage("exit ok");
            }
            else
            {
                //示意渠道退出SDK过程中用户点击返回游戏
                Debug.Log("exit cancel");
                OnBaiduMessage("exit cancel");
            }
        }

        public void VerifyRealName()
        {
            instance.Call("VerifyRealName");
        }

        /// <summary>
        /// Maps the real-name result to a log line: 0 is verified and adult, 12 verified but
        /// underage, 13 failed but play may go on, 14 failed and the game must handle quitting
        /// itself, and anything else is a plain failure. No further action is taken for any of
        /// them.
        /// </summary>
        public void OnBaiduRealName(string message)
        {
            OnBaiduMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnBaiduMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnBaiduMessage("已实名但未成年，开始处理防沉迷");
            }
            else if (info.status == 13)
            {
                //渠道开启宽松模式 对于未实名用户允许继续玩游戏
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnBaiduMessage("实名认证失败，但还可以继续玩游戏");
            }
            else if (info.status == 14)
            {
                //开启渠道严格模式 对于未实名认证的用户不允许继续玩游戏 CP需要自行处理退出游戏
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnBaiduMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
            }
            else
            {
                Debug.Log("实名认证失败");
                OnBaiduMessage("实名认证失败");
            }
        }

    }


}
