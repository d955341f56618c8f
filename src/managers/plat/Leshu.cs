/*
 * Connects the game to a sign-in, payment and exit service through private static hooks rather
 * than a Java class object. Init builds a persistent GameObject named "Leshu", and Awake passes
 * that name to the hook. Public methods forward to their hooks, and replies come back as strings
 * to the On* handlers, which parse them with SharedInfo. The value-returning hooks here return
 * string.Empty. Both the sign-out reply and the exit reply call onSignOut.
 */
using UnityEngine;

namespace managers.plat
{
    public class Leshu : MonoBehaviour
    {
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;

        private static void LeshuSetUnityObjectName(string objectName)
        {
        }

        private static void LeshuSignIn()
        {
        }

        private static void LeshuSignOut()
        {
        }

        private static string LeshuGetChannelId()
        {
            return string.Empty;
        }

        private static string LeshuGetOpenId()
        {
            return string.Empty;
        }

        private static string LeshuGetAccessToken()
        {
            return string.Empty;
        }

        private static string LeshuGetNickname()
        {
            return string.Empty;
        }

        private static void LeshuPayTest()
        {
        }

        private static void LeshuPay(string msg)
        {
        }

        private static string LeshuGetOrderNo()
        {
            return string.Empty;
        }

        private static void LeshuExit()
        {
        }

        /// <summary>
        /// Awake runs inside AddComponent, before the callbacks are assigned, so it cannot rely on
        /// them.
        /// </summary>
        public static Leshu Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Leshu");
            DontDestroyOnLoad(go);
            Leshu findHai = go.AddComponent<Leshu>();
            findHai.onSignIn = signInFunc;
            findHai.onSignOut = siginOutFunc;
            return findHai;
        }

        // Use this for initialization
        void Awake()
        {
            LeshuSetUnityObjectName(gameObject.name);
        }

        void OnDestroy()
        {
        }

        public void SignIn()
        {
            LeshuSignIn();
        }

        public void SignOut()
        {
            LeshuSignOut ();
        }

        public void PayTest()
        {
            LeshuPayTest ();
        }

        public void Pay(string msg)
        {
            LeshuPay (msg);
        }

        public void Exit()
        {
            LeshuExit ();
        }

        public string GetChannelId()
        {
            return LeshuGetChannelId ();
        }

        public string GetOpenId()
        {
            return LeshuGetOpenId ();
        }

        public string GetAccessToken()
        {
            return LeshuGetAccessToken ();
        }

        public string GetNickname()
        {
            return LeshuGetNickname ();
        }

        /// <summary>
        /// Returns an empty string directly without any hook, and sign-in does not set accountInfo
        /// here.
        /// </summary>
        public string GetAccountInfo()
        {
            return string.Empty;
        }

        public string GetOrderNo()
        {
            return LeshuGetOrderNo ();
        }

        // Here we receive messages from Java thru Unity.SendMessage.
        public void OnLeshuSignIn(string message)
        {
            OnLeshuMessage(message);
            // The braces below have no condition, so a SignInVo is built for every reply. The
            // receiver has to check vo.status to tell success from failure.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            {
                SignInVo vo = new SignInVo();
                vo.openid = GetOpenId();
                vo.nickname = GetNickname();
                vo.accessToken = GetAccessToken();
                vo.status = info.status;
                vo.message = info.message;
                // No null check here, so Init must receive a non-null sign-in callback.
                onSignIn(vo);
            }
        }

        public void OnLeshuSignOut(string message)
        {
            OnLeshuMessage(message);
            // Runs before the status is read, so the game signs out on every reply. A non-zero
            // status is only logged.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
            }
            else
            {
                Debug.Log(message);
            }
        }

        public void OnLeshuPay(string message)
        {
            OnLeshuMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Leshu Pay Success");

                // The order number is queried after the success reply and only logged.
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnLeshuMessage("orderNo: " + orderNo);
            }
            else
            {
                Debug.Log(message);
            }
        }

        public void OnLeshuExit(string message)
        {
            OnLeshuMessage(message);
            // An exit reply also triggers the sign-out callback, whether or not the exit
            // succeeded.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Status 0 logs "exit ok" twice, once plainly and once with the prefix. Any other
            // status logs the raw message.
            if (info.status == 0)
            {
                Debug.Log("exit ok");
                OnLeshuMessage("exit ok");
            }
            else
            {
                Debug.Log(message);
            }
        }

        public void OnLeshuMessage(string message)
        {
            Debug.Log("Leshu:" + message);
        }
    }
}
