/*
 * Connects the game to a sign-in, payment and exit service through private static hooks rather
 * than a Java class object. Init builds a persistent GameObject named "Leyou", and Awake passes
 * that name to the hook. Public methods forward to their hooks, and replies return as strings to
 * the On* handlers, which parse them with SharedInfo. The value-returning hooks here return
 * string.Empty. Sign-out and exit replies both end the game's session through onSignOut.
 */
using UnityEngine;

namespace managers.plat
{
    public class Leyou : MonoBehaviour
    {
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;

        private static void LeyouSetUnityObjectName(string objectName)
        {
        }

        private static void LeyouSignIn()
        {
        }

        private static void LeyouSignOut()
        {
        }

        private static string LeyouGetChannelId()
        {
            return string.Empty;
        }

        private static string LeyouGetOpenId()
        {
            return string.Empty;
        }

        private static string LeyouGetAccessToken()
        {
            return string.Empty;
        }

        private static string LeyouGetNickname()
        {
            return string.Empty;
        }

        private static void LeyouPayTest()
        {
        }

        private static void LeyouPay(string msg)
        {
        }

        private static string LeyouGetOrderNo()
        {
            return string.Empty;
        }

        private static void LeyouExit()
        {
        }

        /// <summary>
        /// Awake runs inside AddComponent, before the callbacks below are assigned.
        /// </summary>
        public static Leyou Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Leyou");
            DontDestroyOnLoad(go);
            Leyou findHai = go.AddComponent<Leyou>();
            findHai.onSignIn = signInFunc;
            findHai.onSignOut = siginOutFunc;
            return findHai;
        }

        // Use this for initialization
        void Awake()
        {
            LeyouSetUnityObjectName(gameObject.name);
        }

        public void SignIn()
        {
            LeyouSignIn();
        }

        public void SignOut()
        {
            LeyouSignOut ();
        }

        public void PayTest()
        {
            LeyouPayTest ();
        }

        public void Pay(string msg)
        {
            LeyouPay (msg);
        }

        public void Exit()
        {
            LeyouExit ();
        }

        public string GetChannelId()
        {
            return LeyouGetChannelId ();
        }

        public string GetOpenId()
        {
            return LeyouGetOpenId ();
        }

        public string GetAccessToken()
        {
            return LeyouGetAccessToken ();
        }

        public string GetNickname()
        {
            return LeyouGetNickname ();
        }

        /// <summary>
        /// Returns an empty string directly, and OnLeyouSignIn does not fill accountInfo.
        /// </summary>
        public string GetAccountInfo()
        {
            return string.Empty;
        }

        public string GetOrderNo()
        {
            return LeyouGetOrderNo ();
        }

        // Here we receive messages from Java thru Unity.SendMessage.
        public void OnLeyouSignIn(string message)
        {
            OnLeyouMessage(message);
            // The block below has no condition, so every reply produces a SignInVo. The receiver
            // must read vo.status to see whether sign-in worked.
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

        public void OnLeyouSignOut(string message)
        {
            OnLeyouMessage(message);
            // Runs before the status is parsed, so the game signs out on every reply. A non-zero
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

        public void OnLeyouPay(string message)
        {
            OnLeyouMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Leyou Pay Success");

                // The order number is fetched after the success reply and only logged.
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnLeyouMessage("orderNo: " + orderNo);
            }
            else
            {
                // Logs with the prefix again, so a failed payment message appears twice in the
                // log.
                OnLeyouMessage(message);
            }
        }

        public void OnLeyouExit(string message)
        {
            OnLeyouMessage(message);
            // The exit reply also calls the sign-out callback, whatever its status.
            if (onSignOut != null)
            { // 退出登录之后。如果用户退出，则登出
                onSignOut();
            }
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("exit ok");
                OnLeyouMessage("exit ok");
            }
            else
            {
                // A failed exit repeats the raw message with the prefix, as the pay handler does.
                OnLeyouMessage(message);
            }
        }

        public void OnLeyouMessage(string message)
        {
            Debug.Log("Leyou:" + message);
        }
    }
}
