/*
 * Bridges the game to an Android channel SDK helper through a static AndroidJavaClass opened in
 * Awake. Its methods call the Java object in the class's static Instance field for sign-in,
 * payment, exit, real-name checks and role reporting. Init creates a persistent GameObject
 * carrying this component plus the sign-in and sign-out callbacks. Results return as JSON strings
 * to the OnGuaimao handlers, which read status and message through SharedInfo. Only sign-in and
 * sign-out results reach other code; pay, exit and real-name results are logged. SetData fills
 * defaults for missing role fields and packs them into one JSON string sent with an event key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
    public class Guaimao : MonoBehaviour
    {

        private const string className = "com.lorronex.signin2.GuaimaoHelpers";
        /// <summary>
        /// Static and shared: a later Awake replaces it for every instance.
        /// </summary>
        private static AndroidJavaClass activityClass;

        private static AndroidJavaObject instance
        {
            get
            {

                // Each access reads Instance from Java again; nothing here works until Awake has
                // set activityClass.
                return activityClass.GetStatic<AndroidJavaObject>("Instance");
            }
        }

        private static void GuaimaoSetUnityObjectName(string objectName)
        {
        }

        private static void GuaimaoSignIn()
        {
        }

        private static void GuaimaoSignOut()
        {
        }

        private static string GuaimaoGetChannelId()
        {
            return String.Empty;
        }

        private static string GuaimaoGetOpenId()
        {
            return String.Empty;
        }

        private static string GuaimaoGetAccessToken()
        {
            return String.Empty;
        }

        private static string GuaimaoGetNickname()
        {
            return String.Empty;
        }

        private static string GuaimaoGetAccountInfo()
        {
            return String.Empty;
        }


        private static void GuaimaoPayTest()
        {
        }


        private static void GuaimaoPay(string msg)
        {
        }


        private static string GuaimaoGetOrderNo()
        {
            return String.Empty;
        }


        private static void GuaimaoSetRoleData(string roleId, string roleName, int roleLevel, string serverId, string serverName)
        {
        }

        private static void GuaimaoSetData(string key, string roleId, string roleName, int roleLevel, string zoneId, string serverName, int tongbao, int vipLevel, string partyName, int roleCTime, int roleLevelMTime)
        {
        }

        private static void GuaimaoExit()
        {
        }

        private static void GuaimaoVerifyRealName()
        {
        }


        /// <summary>
        /// Both callbacks are stored after AddComponent has already run Awake; they are needed only
        /// when sign-in or sign-out results arrive.
        /// </summary>
        public static Guaimao Init(Action<SignInVo> signInFunc, Action siginOutFunc)
        {
            //创建Guaimao控制器 Test Awake()
            GameObject go = new GameObject("Guaimao");
            // Keeps the object, and the callbacks it holds, alive across scene loads.
            GameObject.DontDestroyOnLoad(go);
            Guaimao guaimao = go.AddComponent<Guaimao>();
            guaimao.onSignIn = signInFunc;
            guaimao.onSignOut = siginOutFunc;
            return guaimao;
        }

        private System.Action<SignInVo> onSignIn;
        private System.Action onSignOut;
        // Use this for initialization

        void Awake()
        {
            activityClass = new AndroidJavaClass(className);
            // The Java side receives this GameObject's name, "Guaimao", before Start is called.
            activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
            activityClass.CallStatic("Start", new object[] { });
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

        public void PayTest()
        {
            instance.Call("PayTest");
        }

        public void Pay(string msg)
        {
            // msg goes to Java unchanged; the result arrives in OnGuaimaoPay, and no callback is
            // kept for it.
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

        #region callback

        //===========================================================================
        /// <summary>
        /// eg.
        /// <see cref="">
        /// "{"status":0, "method":"login", "message":"登录成功", "openid":"xxxxx", "nickname":"xxxxx", "accessToken":"xxxxx", "accountInfo":"xxxx"}"
        /// </see>
        /// </summary>
        /// <param name="message"></param>
        public void OnGuaimaoSignIn(string message)
        {
            OnGuaimaoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // A non-zero status is logged only. On status 0, the SignInVo fields come from
            // separate Java getters, not from the JSON.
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

        public void OnGuaimaoSignOut(string message)
        {
            OnGuaimaoMessage(message);
            // Sign-out is forwarded whatever the message says, and skipped when Init was given a
            // null callback.
            if (onSignOut != null) onSignOut();
        }

        public void OnGuaimaoPay(string message)
        {
            OnGuaimaoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            // On success the order number is read back from Java and logged; nothing is reported
            // to other code.
            if (info.status == 0)
            {
                Debug.Log("Pay Success");
                string orderNo = GetOrderNo();
                Debug.Log("orderNo: " + orderNo);
                OnGuaimaoMessage("orderNo: " + orderNo);
            }
        }

        public void OnGuaimaoMessage(string message)
        {
            Debug.Log("Guaimao:" + message);
        }

        /// <summary>
        /// Takes no callback; the result is only logged, by OnGuaimaoExit.
        /// </summary>
        public void Exit()
        {
            //此处为渠道退出SDK
            instance.Call("Exit");
        }
        public void OnGuaimaoExit(string message)
        {
            OnGuaimaoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);

            // Status 0 is logged as a completed exit; any other status means the user went back to
            // the game.
            if (info.status == 0)
            {
                Debug.Log("exit ok");
                OnGuaimaoMessage("exit ok");
            }
            else
            {
                //示意渠道退出SDK过程中用户点击返回游戏
                Debug.Log("exit cancel");
                OnGuaimaoMessage("exit cancel");
            }
        }

        #endregion

        /// <summary>
        /// Sends the five values as strings in a fixed order, with the level turned to text; unlike
        /// SetData, no defaults are filled in here.
        /// </summary>
        public void SetRoleData(string roleId, string roleName, int roleLevel, string zoneId, string serverName)
        {
            string[] args = new string[5];
            args[0] = roleId;
            args[1] = roleName;
            args[2] = roleLevel.ToString();
            args[3] = zoneId;
            args[4] = serverName;
            // The string[] becomes the params list, so Java receives five separate string
            // arguments.
            instance.Call("SetRoleData", args);
        }

        public void SetData(string key, string roleId, string roleName, int roleLevel, string zoneId, string serverName, int tongbao, int vipLevel, string partyName, int roleCTime, int roleLevelMTime)
        {
            // A null or empty name becomes placeholder text, so the JSON never carries an empty
            // roleName.
            if (roleName == null || roleName == String.Empty)
                roleName = "无角色名";
            // Levels of 0 or below become 1; for example, -3 is sent as "1".
            if (roleLevel <= 0)
                roleLevel = 1;
            // A zone id that is null, empty or "0" becomes "1"; any other value, such as "3", is
            // kept.
            if (zoneId == null || zoneId == String.Empty || zoneId == "0")
                zoneId = "1";
            if (serverName == null || serverName == String.Empty)
                serverName = "无区服名";
            if (partyName == null || partyName == String.Empty)
                partyName = "无帮派";
            // Times of 0 or below become -1; positive values pass through unchanged. roleCTime
            // gets no such adjustment.
            if (roleLevelMTime <= 0)
                roleLevelMTime = -1;

            // Every value is stored as a string, numbers included. serverName goes under the key
            // zoneName, tongbao under balance and vipLevel under vip.
            SFJSONObject data = new SFJSONObject();
            data.put("roleId", roleId);
            data.put("roleName", roleName);
            data.put("roleLevel", roleLevel.ToString());
            data.put("zoneId", zoneId);
            data.put("zoneName", serverName);
            data.put("balance", tongbao.ToString());
            data.put("vip", vipLevel.ToString());
            data.put("partyName", partyName);
            data.put("roleCTime", roleCTime.ToString());
            data.put("roleLevelMTime", roleLevelMTime.ToString());
            // The JSON text and the event key are sent to Java as two separate string arguments.
            string dataStr = data.toString();
            string[] args = new string[2];
            args[0] = key;
            args[1] = dataStr;

            instance.Call("SetData", args);
        }

        #region Test
        /// <summary>
        /// 后台统计用
        /// </summary>
        public void CreateRoleTest()
        {
            // Sample role sent under the createrole key; its empty party name is replaced by the
            // placeholder inside SetData, and the other values pass through unchanged.
            string roleId = "1516";
            string roleName = "幺伍幺陆";
            int roleLevel = 1;
            string zoneId = "1";
            string serverName = "四季财";
            int tongbao = 0;
            int vipLevel = 0;
            string partyName = string.Empty;
            int roleCTime = 1511021853;
            int roleLevelMTime = 1511021853;
            SetData("createrole", roleId, roleName, roleLevel, zoneId, serverName, tongbao, vipLevel, partyName, roleCTime, roleLevelMTime);
        }

        /// <summary>
        /// Sends the same sample role as CreateRoleTest, under the tutorialcompletes key.
        /// </summary>
        public void TutorialCompletesTest()
        {
            string roleId = "1516";
            string roleName = "幺伍幺陆";
            int roleLevel = 1;
            string zoneId = "1";
            string serverName = "四季财";
            int tongbao = 0;
            int vipLevel = 0;
            string partyName = string.Empty;
            int roleCTime = 1511021853;
            int roleLevelMTime = 1511021853;
            SetData("tutorialcompletes", roleId, roleName, roleLevel, zoneId, serverName, tongbao, vipLevel, partyName, roleCTime, roleLevelMTime);
        }

        #endregion

        #region 实名认证
        public void VerifyRealName()
        {
            instance.Call("VerifyRealName");
        }

        /// <summary>
        /// Maps the real-name result to a log line: 0 is verified and adult, 12 verified but
        /// underage, 13 failed but play may go on, 14 failed and the game must handle quitting
        /// itself, and anything else is a plain failure. Nothing beyond logging happens for any of
        /// them.
        /// </summary>
        public void OnGuaimaoRealName(string message)
        {
            OnGuaimaoMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnGuaimaoMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnGuaimaoMessage("已实名但未成年，开始处理防沉迷");
            }
            else if (info.status == 13)
            {
                //渠道开启宽松模式 对于未实名用户允许继续玩游戏
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnGuaimaoMessage("实名认证失败，但还可以继续玩游戏");
            }
            else if (info.status == 14)
            {
                //开启渠道严格模式 对于未实名认证的用户不允许继续玩游戏 CP需要自行处理退出游戏
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnGuaimaoMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
            }
            else
            {
                Debug.Log("实名认证失败");
                OnGuaimaoMessage("实名认证失败");
            }
        }
        #endregion
    }
}
