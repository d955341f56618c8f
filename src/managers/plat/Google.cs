/*
 * Bridges the game to an Android sign-in and in-app purchase helper through a static
 * AndroidJavaClass opened in Awake. Its methods call the Java object in the class's static
 * Instance field. Init makes a persistent GameObject with this component and stores the sign-in
 * callback, while Pay and Consume each store their own completion callback just before their Java
 * call. Results come back as JSON strings to the OnGoogle handlers, which read status and message
 * through SharedInfo. On success they fetch purchase data and signature with further Java calls
 * before invoking the stored callback. SetData forwards a key with a role level kept at 1 or
 * above.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    public class Google : MonoBehaviour
    {
        private const string className = "com.lorronex.signin2.GoogleHelpers";
        /// <summary>
        /// Static and shared: a later Awake replaces it for every instance.
        /// </summary>
        private static AndroidJavaClass activityClass;

        private static AndroidJavaObject instance
        {
            get
            {

                // Each access reads Instance from Java again; no public method works until Awake
                // has set activityClass.
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void GoogleSetUnityObjectName(string objectName)
        {
        }

        private static void GoogleSignIn()
        {
        }

        private static void GoogleSignOut()
        {
        }

        private static string GoogleGetOpenId()
        {
            return String.Empty;
        }

        private static string GoogleGetAccessToken()
        {
            return String.Empty;
        }

        private static string GoogleGetNickname()
        {
            return String.Empty;
        }

        private static string GoogleGetAccountInfo()
        {
            return String.Empty;
        }

        private static void GooglePayTest()
        {
        }

        private static void GooglePay(string msg)
        {
        }

        private static void GoogleConsume(string msg)
        {
        }

        private static string GoogleGetOrderNo()
        {
            return String.Empty;
        }

        private static string GoogleGetPurchaseData()
        {
            return String.Empty;
        }

        private static string GoogleGetSignature()
        {
            return String.Empty;
        }

        private static string GoogleGetCachedPurchaseData()
        {
            return String.Empty;
        }

        private static void GoogleExit()
        {
        }

        private static void GoogleSetData(string key, int roleLevel)
        {
        }

        public static Google Init(Action<SignInVo> signInFunc)
        {
            GameObject go = new GameObject("Google");
            GameObject.DontDestroyOnLoad(go);
            // Awake runs inside AddComponent, before onSignIn is stored.
            Google google = go.AddComponent<Google>();
            google.onSignIn = signInFunc;
            return google;
        }

        private System.Action<SignInVo> onSignIn;
        /// <summary>
        /// Replaced on every Pay, so only the callback from the most recent Pay receives a later
        /// success.
        /// </summary>
        private System.Action<string, string, string> onPayDone;
        /// <summary>
        /// Replaced on every Consume, the same way onPayDone is replaced on every Pay.
        /// </summary>
        private System.Action<string> onConsumeDone;
        // Use this for initialization
        void Awake()
        {
            activityClass = new AndroidJavaClass(className);
            activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start", new object[] { });
        }

        void setUnityObjectName(string objectName)
        {
            activityClass.SetStatic<string>("UnityObjectName", objectName);
        }

        //SDK
        public void SignIn()
        {
            instance.Call("SignIn");
        }

        public void SignOut()
        {
            instance.Call("SignOut");

        }
        public void Pay(string msg, Action<string, string, string> onPayDone)
        {
            // The callback is stored before the Java call, so it is in place when OnGooglePay
            // runs.
            this.onPayDone = onPayDone;
            Debug.Log(msg);
            instance.Call("Pay", new object[] { msg });
        }

        public void Consume(string msg, Action<string> onConsumeDone)
        {
            this.onConsumeDone = onConsumeDone;
            instance.Call("Consume", new object[] { msg });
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

        public string GetPurchaseData()
        {
            return instance.Call<string>("GetPurchaseData");
        }

        public string GetSignature()
        {
            return instance.Call<string>("GetSignature");
        }

        public string GetCachedPurchaseData()
        {
            return instance.Call<string>("GetCachedPurchaseData");
        }

        public string GetAccountInfo()
        {
            return instance.Call<string>("GetAccountInfo");
        }

        public string GetOrderNo()
        {
            return instance.Call<string>("GetOrderNo");
        }

        #region callback

        //===========================================================================
        /// <summary>
        /// eg.
        /// <see cref="">
        /// OnGoogleSignIn: "{"status":0, "message":"SIGN_IN_SUCCESS"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnGoogleSignIn(string message)
        {
            OnGoogleMessage(message);
            // onSignIn runs for every status, and the id, nickname and token are fetched from Java
            // even when sign-in failed; vo.status tells the receiver which case it is.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            SignInVo vo = new SignInVo();
            vo.openid = GetOpenId();
            vo.nickname = GetNickname();
            vo.accessToken = GetAccessToken();
            vo.status = info.status;
            vo.message = info.message;

            onSignIn(vo);
        }

        public void OnGoogleSignOut(string message)
        {
            OnGoogleMessage(message);
            // Sign-out results are only logged; no callback is kept for them.
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            if (info.status == 0)
            {
            }
        }

        public void OnGoogleMessage(string message)
        {
            Debug.Log("Google:" + message);
        }

        public void OnGooglePay(string message)
        {
            OnGoogleMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            // Only status 0 reaches onPayDone, with purchase data and signature fetched from Java
            // at that moment and info.message as the third argument; other statuses are only
            // logged.
            if (info.status == 0)
            {
                Debug.Log("Google Pay Success");
                string purchaseData = GetPurchaseData();
                string signature = GetSignature();
                OnGoogleMessage("purchaseData: " + purchaseData);
                OnGoogleMessage("signature: " + signature);
                // The null check lets a pay result arrive before any Pay has stored a callback.
                if (onPayDone != null)
                {
                    onPayDone(purchaseData, signature, info.message);
                }
            }
        }

        public void OnGoogleConsume(string message)
        {
            // The raw message is logged only on failure; on success info.message is logged as the
            // payload and passed to onConsumeDone.
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Google Consume Success");
                OnGoogleMessage("payload: " + info.message);
                onConsumeDone(info.message);
            }
            else
            {
                OnGoogleMessage(message);
            }
        }

        #endregion

        /// <summary>
        /// 保存玩家角色当前等级, 保证每次返回的数值不小于1
        /// </summary>
        /// <param name="roleLevel"></param>
        public void SetData(string key, int roleLevel)
        {
            // Levels of 0 or below become 1. For example, SetData("levelup", 0) sends "1", while 5
            // stays "5".
            if (roleLevel <= 0)
                roleLevel = 1;
            OnGoogleMessage("SetData " + key + ":" + roleLevel);
            string level = roleLevel.ToString();
            // The string[] becomes the params list, so Java receives the key and the level text as
            // two separate arguments.
            instance.Call("SetData", new string[] { key, level });
        }

    }

}
