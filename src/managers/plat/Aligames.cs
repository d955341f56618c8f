/*
 * Connects the game to a Java helper class on Android for sign-in, sign-out, payment, exit, role
 * reporting and real-name checks. Init creates one persistent GameObject to host the component,
 * and on Awake the component loads the Java class into a static field, gives it this object's name
 * and starts it. Outgoing calls go to the Java object read from the class's static Instance field.
 * The public On… methods each take a JSON string that SharedInfo parses, and status 0 is the
 * success branch in each of them.
 */
using System;
using UnityEngine;

namespace managers.plat
{
	public class Aligames : MonoBehaviour
	{
		private const string className = "com.lorronex.signin2.AligamesHelpers";

		/// <summary>
		/// This is static, so one Java class handle serves every instance; each Awake replaces it
		/// and OnDestroy disposes it.
		/// </summary>
		static AndroidJavaClass activityClass;

		/// <summary>
		/// The value is read again on every access, so each call reaches whatever object the Java
		/// class holds in Instance at that moment; init must have run first.
		/// </summary>
		static AndroidJavaObject instance
		{
			get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); }
		}

		Action<SignInVo> onSignIn;
		Action onSignOut;

		Action exitCall;

		#region Call Java
		static void AligamesSetUnityObjectName(string objectName) { }
		static void AligamesSignIn() { }
		static void AligamesSignOut() { }
		static string AligamesGetChannelId() { return string.Empty; }
		static string AligamesGetOpenId() { return string.Empty; }
		static string AligamesGetAccessToken() { return string.Empty; }
		static string AligamesGetNickname() { return string.Empty; }
		static string AligamesGetAccountInfo() { return string.Empty; }
		static void AligamesPayTest() { }
		static void AligamesPay(string msg) { }
		static string AligamesGetOrderNo() { return string.Empty; }
		static void AligamesSetRoleData(string roleId, string roleName, int roleLevel,
									   long roleCtime, string serverId, string serverName) { }
		static void AligamesExit() { }
		static void AligamesVerifyRealName() { }
		#endregion

		/// <summary>
		/// Adding the component runs Awake at once, so the Java side starts before the sign-in and
		/// sign-out callbacks are assigned. DontDestroyOnLoad keeps the object, and with it the
		/// name given to the Java class, across scene loads.
		/// </summary>
		public static Aligames Init(Action<SignInVo> signInFunc, Action siginOutFunc)
		{
			var gameObect = new GameObject("Aligames");
			DontDestroyOnLoad(gameObect);

			var plugin = gameObect.AddComponent<Aligames>();
			plugin.onSignIn = signInFunc;
			plugin.onSignOut = siginOutFunc;

			return plugin;
		}

		void Awake()
		{
			Debug.Log("AligamesHelpers Awake");
			init();

			string channelId = GetChannelId();
			Debug.Log("channelId: " + channelId);
			OnAligamesMessage("channelId: " + channelId);
		}

		void init()
		{
			activityClass = new AndroidJavaClass(className);
			// The Java class receives this GameObject's name, the one Init chose, before Start is
			// called.
			activityClass.SetStatic("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start");
		}

		void OnDestroy()
		{
			if (activityClass != null) activityClass.Dispose();
		}

		/// <summary>
        /// 登录
        /// </summary>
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
        /// 登录成功，失败回调
        /// </summary>
		public void OnAligamesSignIn(string message)
		{
			OnAligamesMessage(message);
			// Only status 0 builds a SignInVo. Its openid, nickname, token and account info are
			// fetched from the Java side at that moment, while status and message come from the
			// parsed reply. Any other status is only logged.
			SharedInfo info = SharedInfo.CreateFromJSON(message);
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

		/// <summary>
        /// 注销成功，回调
        /// </summary>
		public void OnAligamesSignOut(string message)
		{
			OnAligamesMessage(message);
			// The sign-out callback is optional; when it is null, the message is only logged.
			if (onSignOut != null) onSignOut();
		}

		public void OnAligamesPay(string message)
		{
			OnAligamesMessage(message);
			// On success the order number is only fetched and logged, and no game code is notified
			// here.
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0)
			{
				Debug.Log("Pay Success");
				String orderNo = GetOrderNo();
				Debug.Log("orderNo: " + orderNo);
				OnAligamesMessage("orderNo: " + orderNo);
			}
		}

		public void OnAligamesMessage(string message)
		{
			Debug.Log("Aligames:" + message);
		}

		public void Exit(Action callBack)
		{
			// The callback is stored before the Java call so that it is set when OnAligamesExit
			// runs; a later Exit call overwrites it.
			exitCall = callBack;
			instance.Call("Exit");
		}

		/// <summary>
        /// 退出&实名回调
        /// </summary>
		public void OnAligamesExit(string message)
		{
			OnAligamesMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			// exitCall runs only for status 0. Any other status goes to the cancel branch and is
			// only logged.
			if (info.status == 0)
			{
				exitCall();
				Debug.Log("exit ok");
				OnAligamesMessage("exit ok");
			}
			else
			{
				Debug.Log("exit cancel");
				OnAligamesMessage("exit cancel");
			}
		}


		/// <summary>
       /// 上报角色信息
       /// </summary>
		public void SetRoleData(string roleId, string roleName, int roleLevel, long roleCtime, string zoneId, string serverName)
		{
			// Level and creation time are sent as decimal strings; for example, roleLevel 2 and
			// roleCtime 1542189334 become 2 and 1542189334 as text.
			instance.Call("SetRoleData", roleId, roleName, roleLevel.ToString(), roleCtime.ToString(), zoneId, serverName);
		}

		/// <summary>
		/// These use fixed sample values. CreateRoleTest and PlayGameTest send identical data, and
		/// LevelUpTest differs only in using roleLevel 2.
		/// </summary>
		public void CreateRoleTest()
		{
			string roleId = "1516";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long roleCtime = 1542189334;
			string zoneId = "1";
			string serverName = "四季财";
			SetRoleData(roleId, roleName, roleLevel, roleCtime, zoneId, serverName);
		}

		public void PlayGameTest()
		{
			string roleId = "1516";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long roleCtime = 1542189334;
			string zoneId = "1";
			string serverName = "四季财";
			SetRoleData(roleId, roleName, roleLevel, roleCtime, zoneId, serverName);
		}

		public void LevelUpTest()
		{
			string roleId = "1516";
			string roleName = "幺伍幺陆";
			int roleLevel = 2;
			long roleCtime = 1542189334;
			string zoneId = "1";
			string serverName = "四季财";
			SetRoleData(roleId, roleName, roleLevel, roleCtime, zoneId, serverName);
		}


		/// <summary>
        /// 实名认证
        /// </summary>
		public void VerifyRealName()
		{
			instance.Call("VerifyRealName");
		}

        public void OnAligamesRealName(string message)
        {
            OnAligamesMessage(message);
            SharedInfo info = SharedInfo.CreateFromJSON(message);
            // Each recognised status (0, 12, 13, 14) and the fallback branch only logs its own
            // fixed message; nothing here changes game state or exits.
            if (info.status == 0)
            {
                Debug.Log("已实名且已成年，尽情玩游戏吧");
                OnAligamesMessage("已实名且已成年，尽情玩游戏吧");
            }
            else if (info.status == 12)
            {
                Debug.Log("已实名但未成年，开始处理防沉迷");
                OnAligamesMessage("已实名但未成年，开始处理防沉迷");
            }
            else if (info.status == 13)
            {
                Debug.Log("实名认证失败，但还可以继续玩游戏");
                OnAligamesMessage("实名认证失败，但还可以继续玩游戏");
            }
            else if (info.status == 14)
            {
                Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
                OnAligamesMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
            }
            else
            {
                Debug.Log("实名认证失败");
                OnAligamesMessage("实名认证失败");
            }
        }
    }
}
