/*
 * Wraps a Java-side helper for sign-in, payment, exit and real-name checks in a Unity component on
 * Android. Init builds a persistent GameObject that holds this component. Awake then loads the
 * Java class, gives it the GameObject's name and calls its static Start. After that, every public
 * request goes through the Java object that the class exposes as Instance. Results come back as
 * string messages to the On* handlers, which parse them with SharedInfo and branch on status; 0 is
 * the only value they treat as success.
 */
using UnityEngine;

namespace managers.plat
{
    /// <summary>
    /// 海马助手
    /// </summary>
    public class Haima : MonoBehaviour
    {
        private const string className = "com.lorronex.signin2.HaimaHelpers";
        /// <summary>
        /// Static, so every instance of this component shares it. Each Awake replaces it, and any
        /// use of instance before the first Awake throws because the field is still null.
        /// </summary>
        private static AndroidJavaClass activityClass;
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;
        private System.Action exitCall;

        /// <summary>
        /// Looked up again through JNI on each access rather than cached, so each request uses
        /// whatever object the Java class currently holds in Instance.
        /// </summary>
        private static AndroidJavaObject instance
        {
            get
            {
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void HaimaSetUnityObjectName(string objectName)
        {
        }

        private static void HaimaSignIn()
        {
        }

        private static void HaimaSignOut()
        {
        }

        private static string HaimaGetChannelId()
        {
            return string.Empty;
        }

        private static string HaimaGetOpenId()
        {
            return string.Empty;
        }

        private static string HaimaGetAccessToken()
        {
            return string.Empty;
        }

        private static string HaimaGetNickname()
        {
            return string.Empty;
        }

        private static string HaimaGetAccountInfo()
        {
            return string.Empty;
        }

        private static void HaimaPayTest()
        {
        }

        private static void HaimaPay(string msg)
        {
        }

        private static string HaimaGetOrderNo()
        {
            return string.Empty;
        }

        private static void HaimaExit()
        {
        }


        private static void HaimaVerifyRealName()
        {
        }

        /// <summary>
        /// Unity runs Awake inside AddComponent, which is before the two callbacks below are
        /// assigned. The Java helper is therefore started first, and the callbacks are only in
        /// place once Init returns. DontDestroyOnLoad keeps the named reply target alive across
        /// scene loads.
        /// </summary>
        public static Haima Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Haima");
            DontDestroyOnLoad(go);
            Haima haima = go.AddComponent<Haima>();
            haima.onSignIn = signInFunc;
            haima.onSignOut = siginOutFunc;
            return haima;
        }

        // Use this for initialization
        void Awake()
        {
            activityClass = new AndroidJavaClass(className);
            // Java addresses its replies by this GameObject name. Setting it before Start means
            // replies caused by Start can already reach this object.
            activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
            activityClass.CallStatic("Start");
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

        /// <summary>
        /// These getters are synchronous JNI calls that return the Java method's string.
        /// OnHaimaSignIn reads four of them right after a successful reply.
        /// </summary>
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
        public void OnHaimaSignIn(string message)
        {
            // Java reaches each On* handler by its method name, so renaming one stops its replies
            // from arriving.
            OnHaimaMessage(message);

            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Only status 0 produces a SignInVo. Any other status is logged above and dropped, so
            // the game's callback never sees a failed sign-in.
            if (info.status == 0)
            {
                SignInVo vo = new SignInVo();
                vo.openid = GetOpenId();
                vo.nickname = GetNickname();
                vo.accessToken = GetAccessToken();
                vo.status = info.status;
                vo.message = info.message;
                vo.accountInfo = GetAccountInfo();
                // Called without a null check, so Init must receive a non-null sign-in callback or
                // a successful sign-in throws here.
                onSignIn(vo);
            }
        }

        public void OnHaimaSignOut(string message)
        {
            OnHaimaMessage(message);
            // Unlike sign-in, this callback is guarded and runs for every sign-out reply, whatever
            // its status.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
        }

        public void OnHaimaPay(string message)
        {
            OnHaimaMessage(message);

            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Pay Success");

                // The order number is fetched from Java after the success reply rather than read
                // from the message, and it is only logged.
                string orderNo = GetOrderNo();
                Debug.Log ("orderNo: " + orderNo);
                OnHaimaMessage("orderNo: " + orderNo);
            }
        }

        public void OnHaimaMessage(string message)
        {
            Debug.Log("Haima:" + message);
        }

        /// <summary>
        /// 退出游戏，如果渠道SDK没有退出界面，需要设置游戏自己的退出界面
        /// </summary>
        public void Exit(System.Action callBack)
        {
            // Overwrites any earlier callback, so only the latest one runs when OnHaimaExit
            // reports success.
            exitCall = callBack;
            instance.Call("Exit");
        }

        public void OnHaimaExit(string message)
        {
            OnHaimaMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                // Runs before the "exit ok" log and without a null check. Exit must therefore have
                // been called with a non-null callback before Java reports status 0.
                exitCall();
                OnHaimaMessage("exit ok");
            }
            else
            {
                OnHaimaMessage("exit cancel");
            }
        }

        /// <summary>
        /// 实名认证接口
        /// </summary>
        public void VerifyRealName()
        {
            instance.Call("VerifyRealName");
        }

        public void OnHaimaRealName(string message)
        {
            OnHaimaMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Statuses 0, 12, 13 and 14 each log their own text, and every other value falls to
            // the generic failure log. The handler only logs, so any reaction, such as leaving the
            // game on 14, has to come from other code.
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnHaimaMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnHaimaMessage("已实名但未成年，开始处理防沉迷");

            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnHaimaMessage("实名认证失败，但还可以继续玩游戏");

            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnHaimaMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");

            }
            else
            {
                Debug.Log("实名认证失败");
                OnHaimaMessage("实名认证失败");
            }
        }
    }
}
