using System;
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    public class Apple : MonoBehaviour
    {
        public static Apple Init(Action<SignInVo> signInFunc)
        {
            //创建Apple控制器 Test Awake()
            GameObject go = new GameObject("Apple");
            GameObject.DontDestroyOnLoad(go);
            Apple apple = go.AddComponent<Apple>();
            apple.onSignIn = signInFunc;
            return apple;
        }

        #region IOS function

#if UNITY_IOS && !UNITY_EDITOR
        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleSetUnityObjectName(string objectName);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleSignIn();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleSignOut();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern string AppleGetOpenId();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern string AppleGetAccessToken();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern string AppleGetNickname();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void ApplePayTest();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void ApplePay(string msg);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleConsumeTest();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleConsume(string msg);

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern string AppleGetPurchaseData();

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern void AppleSetData(string key, string value);
#else
        private static void AppleSetUnityObjectName(string objectName)
        {
        }

        private static void AppleSignIn()
        {
        }

        private static void AppleSignOut()
        {
        }

        private static string AppleGetOpenId()
        {
            return String.Empty;
        }

        private static string AppleGetAccessToken()
        {
            return String.Empty;
        }

        private static string AppleGetNickname()
        {
            return String.Empty;
        }

        private static void ApplePayTest()
        {
        }

        private static void ApplePay(string msg)
        {
        }

        private static void AppleConsumeTest()
        {
        }

        private static void AppleConsume(string msg)
        {
        }

        private static string AppleGetPurchaseData()
        {
            return String.Empty;
        }

        private static void AppleSetData(string key, string value)
        {
        }
#endif

        #endregion

        private System.Action<SignInVo> onSignIn;
        private System.Action<string, string, string> onPayDone;
        private System.Action<string> onConsumeDone;

        void Awake()
        {
            AppleSetUnityObjectName(this.gameObject.name);
        }

        public void SignIn()
        {
            AppleSignIn();
        }

        public void SignOut()
        {
            AppleSignOut();
        }

        public void Consume(string msg, Action<string> onConsumeDone)
        {
            this.onConsumeDone = onConsumeDone;
            AppleConsume(msg);
        }

        public string GetOpenId()
        {
            return AppleGetOpenId();
        }

        public string GetAccessToken()
        {
            return AppleGetAccessToken();
        }

        public string GetNickname()
        {
            return AppleGetNickname();
        }

        public string GetPurchaseData()
        {
            return AppleGetPurchaseData();
        }

        public string GetSignature()
        {
            // Apple尚未通过服务器验签功能，所以暂时无效
            return String.Empty;
        }

        public string GetCachedPurchaseData()
        {
            return AppleGetPurchaseData();
        }

        #region callback

        //===========================================================================
        /// <summary>
        /// eg.
        /// <see cref="">
        /// "{"status":0, "message":"Sign In", "openid":"xxx", "nickname":"xxx"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnAppleSignIn(string message)
        {
            OnAppleMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            SignInVo vo = new SignInVo();
            vo.openid = GetOpenId();
            vo.nickname = GetNickname();
            vo.accessToken = GetAccessToken();
            vo.status = info.status;
            vo.message = info.message;

            onSignIn(vo);
        }

        public void OnAppleSignOut(string message)
        {
            OnAppleMessage(message);
        }
        #endregion

        #region pay & consume
        public void Pay(string msg, Action<string, string, string> onPayDone)
        {
            OnAppleMessage("pay:" + msg);
            this.onPayDone = onPayDone;
            ApplePay(msg);
        }

        public void OnApplePay(string message)
        {
            OnAppleMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            if (info.status == 0)
            {
                Debug.Log("Apple Pay Success");
                string purchaseData = GetPurchaseData();
                OnAppleMessage("purchaseData: " + purchaseData);
                if (onPayDone != null)
                {
                    onPayDone(purchaseData, GetSignature(), info.message);
                }
            }
        }

        public void OnAppleConsume(string message)
        {
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("Apple Consume Success");
                OnAppleMessage("payload: " + info.message);
                onConsumeDone(info.message);
            }
            else
            {
                OnAppleMessage(message);
            }
        }
        #endregion

        #region Test
        public void CachedPurchaseDataTest()
        {
            string cachedPurchaseData = GetCachedPurchaseData();
            OnAppleMessage("cachedPurchaseData: " + cachedPurchaseData);
        }

        public void OnAppleMessage(string message)
        {
            Debug.Log("Apple:" + message);
        }

        public void SetData(string key, string value)
        {
            AppleSetData(key, value);
        }

        #endregion
    }
}
