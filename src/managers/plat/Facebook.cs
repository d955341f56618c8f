/*
 * Bridges the game to an Android sign-in, sharing and analytics helper through a static
 * AndroidJavaClass opened in Awake. Its methods call the Java object stored in the class's static
 * Instance field. Init creates a persistent GameObject carrying this component and stores the
 * sign-in callback. Sign-in results come back as JSON to OnFacebookSignIn, which takes status and
 * message from SharedInfo, fetches id, nickname and token with more Java calls and passes a
 * SignInVo to the callback. SetData forwards key/value pairs, and the test methods at the end send
 * fixed sample events through it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    public class Facebook : MonoBehaviour
    {

        private const string className = "com.lorronex.signin2.FacebookHelpers";
        /// <summary>
        /// Static and shared: a later Awake replaces it, and OnDestroy on any instance disposes it.
        /// </summary>
        private static AndroidJavaClass activityClass;

        /// <summary>
        /// Each access reads Instance from Java again; calling any public method before Awake has
        /// set activityClass throws a NullReferenceException.
        /// </summary>
        private static AndroidJavaObject instance
        {
            get
            {
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        #region Facebook function

        private static void FacebookSetUnityObjectName(string objectName)
        {
        }

        private static void FacebookSignIn()
        {
        }

        private static void FacebookSignOut()
        {
        }

        private static string FacebookGetOpenId()
        {
            return String.Empty;
        }

        private static string FacebookGetAccessToken()
        {
            return String.Empty;
        }

        private static string FacebookGetNickname()
        {
            return String.Empty;
        }

        private static void FacebookShare(string appUrl, string quote)
        {
        }

        private static void FacebookInvite(string appUrl, string imageUrl)
        {
        }

        private static void FacebookSetData(string key, string value)
        {
        }

        private static string FacebookGetChannelId()
        {
            return String.Empty;
        }

        private static string FacebookGetAccountInfo()
        {
            return String.Empty;
        }

        private static void FacebookExit()
        {
        }

        private static void FacebookLogAchievedLevel(string level)
        {
        }

        private static void FacebookLogCompletedTutorial()
        {
        }
        #endregion

        public static Facebook Init(Action<SignInVo> signInFunc)
        {
            GameObject go = new GameObject("Facebook");
            GameObject.DontDestroyOnLoad(go);
            // AddComponent runs Awake at once, so the Java side is started before onSignIn is
            // stored; the callback is needed only when OnFacebookSignIn arrives.
            Facebook facebook = go.AddComponent<Facebook>();
            facebook.onSignIn = signInFunc;
            return facebook;
        }

        private System.Action<SignInVo> onSignIn;

        // Use this for initialization

        void Awake()
        {
            activityClass = new AndroidJavaClass(className);
            // The Java side receives this GameObject's name, "Facebook" as set in Init, before
            // Start is called.
            activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start", new object[] { });
        }


        void OnDestroy()
        {
            if (activityClass != null)
                activityClass.Dispose();
        }


        public void SignIn()
        {
            instance.Call("SignIn");
        }

        public void SignOut()
        {
            instance.Call("SignOut");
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

        public void Share(string appUrl, string quote)
        {
            // A string[] converts to object[], so the array itself becomes the params argument
            // list, and Java receives two separate string arguments rather than one array.
            instance.Call("Share", new string[] { appUrl, quote });
        }

        public void InviteTest()
        {
            // Invites with a fixed app URL and an empty image URL.
            Invite("https://play.google.com/store/apps/details?id=com.lorronex.oceantradeking", String.Empty);
        }

        public void Invite(string appUrl, string imageUrl)
        {
            instance.Call("Invite", new string[] { appUrl, imageUrl });
        }

        //===========================================================================
        /// <summary>
        /// eg.
        /// <see cref="">
        /// OnFacebookSignIn: "{"status":0, "message":"Sign in Success", "openid": "xxx", "nickname": "xxx"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnFacebookSignIn(string message)
        {
            OnFacebookMessage(message);
            // onSignIn is called whatever the status, and the Java getters run even when sign-in
            // failed, so the receiver must check vo.status.
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            SignInVo vo = new SignInVo();
            vo.openid = GetOpenId();
            vo.nickname = GetNickname();
            vo.accessToken = GetAccessToken();
            vo.status = info.status;
            vo.message = info.message;

            onSignIn(vo);
        }

        /// <summary>
        /// eg.
        /// <see cref="">
        /// OnFacebookSignOut: "{"status":0, "message": "Sign out Success"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnFacebookSignOut(string message)
        {
            // Sign-out results are only logged; no callback is kept for them.
            OnFacebookMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            if (info.status == 0)
            {
            }
        }


        public void OnFacebookMessage(string message)
        {
            Debug.Log("Facebook:" + message);
        }


        public void LogAchievedLevel(string level)
        {
            instance.Call("LogAchievedLevel", new object[] { level });
        }


        public void LogCompletedTutorial()
        {
            instance.Call("LogCompletedTutorial");
        }


        public void OnFacebookShare(string message)
        {
            OnFacebookMessage(message);
        }

        public void SetData(string key, string value)
        {
            // Forwards the pair and then logs it. The value always travels as a string, so callers
            // convert numbers first, as the tests below do.
            instance.Call("SetData", new string[] { key, value });
            OnFacebookMessage("SetData " + key + ":" + value);
        }

        #region 设备统计API
        public void RegisterTest()
        {
            SetData("register", "Facebook");
        }

        public void LevelUpTest()
        {
            int roleLevel = 1;
            // Sends level 1 as the text "1" under the levelup key.
            SetData("levelup", roleLevel.ToString());
        }

        public void TutorialCompletesTest()
        {
            // An empty string is sent as the value when the event carries no data.
            SetData("tutorialcompletes", String.Empty);
        }
        public void UnlockTest()
        {
            string achievement = "大航海家";
            SetData("unlock", achievement);
        }
        public void RateTest()
        {
            double score = 10.0;
            // For 10.0, ToString gives "10" with no decimal part; fractional scores would be
            // formatted in the current culture.
            SetData("rate", score.ToString());
        }
        #endregion
    }

}
