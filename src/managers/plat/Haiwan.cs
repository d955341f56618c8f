/*
 * Connects the game to a sign-in, payment and exit service through private static hooks instead of
 * a Java class object. Init builds a persistent GameObject named "Haiwan", and Awake passes that
 * name to the hook. Each public method forwards to its hook, and replies arrive as strings at the
 * On* handlers, which parse them with SharedInfo. The value-returning hooks here return
 * string.Empty, so the getters and the sign-in record carry empty strings. SetData reports a role
 * and server pair, putting placeholder text in place of missing values.
 */
using UnityEngine;

namespace managers.plat
{
    public class Haiwan : MonoBehaviour
    {
        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;

        private static void HigameSetUnityObjectName(string objectName)
        {
        }

        private static void HigameSignIn()
        {
        }

        private static void HigameSignOut()
        {
        }

        private static string HigameGetChannelId()
        {
            return string.Empty;
        }

        private static string HigameGetOpenId()
        {
            return string.Empty;
        }

        private static string HigameGetAccessToken()
        {
            return string.Empty;
        }

        private static string HigameGetNickname()
        {
            return string.Empty;
        }

        private static void HigamePayTest()
        {
        }

        private static void HigamePay(string msg)
        {
        }

        private static string HigameGetOrderNo()
        {
            return string.Empty;
        }

        private static void HigameExit()
        {
        }

        private static void HigameSetData(string roleId, string serverId)
        {
        }

        /// <summary>
        /// Awake runs inside AddComponent, before the callbacks below are assigned, so nothing in
        /// Awake can rely on them.
        /// </summary>
        public static Haiwan Init(System.Action<SignInVo> signInFunc, System.Action siginOutFunc)
        {
            GameObject go = new GameObject("Haiwan");
            DontDestroyOnLoad(go);
            Haiwan higame = go.AddComponent<Haiwan>();
            higame.onSignIn = signInFunc;
            higame.onSignOut = siginOutFunc;
            return higame;
        }

        void Awake()
        {
            Debug.Log("HigameHelpers Awake");
            HigameSetUnityObjectName(gameObject.name);
        }

        public void SignIn()
        {
            HigameSignIn ();
        }

        public void SignOut()
        {
            HigameSignOut ();
        }

        public void PayTest()
        {
            HigamePayTest ();
        }

        public void Pay(string msg)
        {
            HigamePay (msg);
        }

        public void Exit()
        {
            HigameExit();
        }

        public string GetChannelId()
        {
            return HigameGetChannelId ();
        }

        public string GetOpenId()
        {
            return HigameGetOpenId ();
        }

        public string GetAccessToken()
        {
            return HigameGetAccessToken ();
        }

        public string GetNickname()
        {
            return HigameGetNickname ();
        }

        /// <summary>
        /// Returns an empty string directly without calling any hook, and OnHigameSignIn does not
        /// fill accountInfo.
        /// </summary>
        public string GetAccountInfo()
        {
            return string.Empty;
        }

        public string GetOrderNo()
        {
            return HigameGetOrderNo ();
        }

        // Here we receive messages from Java thru Unity.SendMessage.
        public void OnHigameSignIn(string message)
        {
            OnHigameMessage(message);
            // There is no status check, so a SignInVo is built and passed on for every reply. The
            // receiver must inspect vo.status to tell success from failure.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            SignInVo vo = new SignInVo();
            vo.openid = GetOpenId();
            vo.nickname = GetNickname();
            vo.accessToken = GetAccessToken();
            vo.status = info.status;
            vo.message = info.message;
            // Called without a null check, so Init must receive a non-null sign-in callback.
            onSignIn(vo);
        }

        public void OnHigameSignOut(string message)
        {
            OnHigameMessage(message);
            // Runs before the status is parsed, so the game signs out on every reply, including
            // failed ones. A non-zero status is only logged below.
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

        public void OnHigamePay(string message)
        {
            OnHigameMessage(message);

            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Higame Pay Success");

                // The order number is queried after the success reply and only logged.
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnHigameMessage("orderNo: " + orderNo);
            }
            else
            {
                Debug.Log(message);
            }
        }

        public void OnHigameExit(string message)
        {
            OnHigameMessage(message);
            // The game is given no exit callback; both outcomes are only logged.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("exit ok");
                OnHigameMessage("exit ok");
            }
            else
            {
                Debug.Log(message);
            }
        }

        public void OnHigameMessage(string message)
        {
            Debug.Log("haiwan:" + message);
        }

        public void SetData(string roleId, string serverId)
        {
            // Null and empty are treated alike. For example, SetData(null, "") logs "SetData:无角色ID
            // 无区服ID" and passes those two placeholders to HigameSetData.
            if (roleId == null || roleId == string.Empty)
            {
                roleId = "无角色ID";
            }
            if (serverId == null || serverId == string.Empty)
            {
                serverId = "无区服ID";
            }
            OnHigameMessage("SetData:" + roleId + " " + serverId);
            HigameSetData(roleId, serverId);
        }

        public void LoginTest()
        {
            // These are fixed sample values, so the log reads "SetData:123456 1".
            string roleId = "123456";
            string serverId = "1";
            SetData(roleId, serverId);
        }
    }
}
