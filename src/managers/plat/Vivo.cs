/*
 * Bridges the game to an Android Java helper class through Unity's AndroidJavaClass for sign-in,
 * sign-out, payment, exit, role data and real-name checks. Init builds a persistent GameObject and
 * adds this component. Its Awake stores the Java class in a static field, passes over the
 * GameObject's name and calls the Java Start. Requests then go through the helper's static
 * Instance object. Results come back as JSON strings to the public On* methods, which parse them
 * with SharedInfo and, on success, read account or order details back from Java. Sign-in and
 * sign-out results reach the game through the two callbacks given to Init.
 */
using System;
using UnityEngine;
namespace managers.plat {
	public class Vivo : MonoBehaviour {
		private const string className = "com.lorronex.signin2.VivoHelpers";
		/// <summary>
		/// Reads the Java class's static Instance on every access, so it only works once Awake has
		/// assigned activityClass.
		/// </summary>
		private static AndroidJavaObject instance {
			get {
				return activityClass.GetStatic<AndroidJavaObject>("Instance");
			}
		}
		private static void VivoSetUnityObjectName(string objectName) {
		}
		private static void VivoSignIn() {
		}
		private static void VivoSignOut() {
		}
		private static string VivoGetChannelId() {
			return string.Empty;
		}
		private static string VivoGetOpenId() {
			return string.Empty;
		}
		private static string VivoGetAccessToken() {
			return string.Empty;
		}
		private static string VivoGetNickname() {
			return string.Empty;
		}
		private static string VivoGetAccountInfo() {
			return string.Empty;
		}
		private static void VivoPayTest() {
		}
		private static void VivoPay(string msg) {
		}
		private static string VivoGetOrderNo() {
			return string.Empty;
		}
		private static void VivoSetRoleData(string roleId, string roleName, int roleLevel, string serverId, string serverName) {
		}
		private static void VivoExit() {
		}
		private static void VivoVerifyRealName() {
		}
		/// <summary>
		/// Static, so shared by every Vivo component; each Awake replaces it.
		/// </summary>
		private static AndroidJavaClass activityClass;
		/// <summary>
		/// AddComponent runs Awake at once on the new active GameObject, so the Java Start call
		/// happens before onSignIn and onSignOut are assigned. DontDestroyOnLoad keeps the handler
		/// object alive across scene loads.
		/// </summary>
		public static Vivo Init(Action<SignInVo> signInFunc, Action siginOutFunc) {
			GameObject gameObject = new GameObject("Vivo");
			DontDestroyOnLoad(gameObject);
			Vivo vivo = gameObject.AddComponent<Vivo>();
			vivo.onSignIn = signInFunc;
			vivo.onSignOut = siginOutFunc;
			return vivo;
		}
		private void Awake() {
			activityClass = new AndroidJavaClass(className);
			// The name is set before Start so the Java side has the name of the GameObject that
			// holds the On* handlers.
			activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start");
			// Runs after Start, so the channel id is only read once the Java side has been
			// started.
			string channelId = GetChannelId();
			OnVivoMessage("channelId: " + channelId);
		}
		private Action<SignInVo> onSignIn;
		private Action onSignOut;
		public void SignIn() {
			OnVivoMessage("unity signIn");
			instance.Call("SignIn");
		}
		public void SignOut() {
			instance.Call("SignOut");
		}
		public void PayTest() {
			instance.Call("PayTest");
		}
		public void Pay(string msg) {
			instance.Call("Pay", msg);
		}
		public string GetChannelId() {
			return instance.Call<string>("GetChannelId");
		}
		public string GetOpenId() {
			return instance.Call<string>("GetOpenId");
		}
		public string GetAccessToken() {
			return instance.Call<string>("GetAccessToken");
		}
		public string GetNickname() {
			return instance.Call<string>("GetNickname");
		}
		public string GetAccountInfo() {
			return instance.Call<string>("GetAccountInfo");
		}
		public string GetOrderNo() {
			return instance.Call<string>("GetOrderNo");
		}
		/// <summary>
		/// Only status 0 builds a SignInVo; any other status is logged and dropped. The identity
		/// fields are not taken from the message: each is fetched from Java with a separate call
		/// after the result arrives.
		/// </summary>
		public void OnVivoSignIn(string message) {
			OnVivoMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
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
		public void OnVivoSignOut(string message) {
			OnVivoMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			// The sign-out callback is optional, and the parsed info is not passed on to it.
			if (onSignOut != null) {
				onSignOut();
			}
		}
		/// <summary>
		/// On status 0 the order number is fetched from Java and logged; other statuses are only
		/// logged, and no game callback is raised.
		/// </summary>
		public void OnVivoPay(string message) {
			OnVivoMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("Pay Success");
				string orderNo = GetOrderNo();
				Debug.Log("orderNo: " + orderNo);
				OnVivoMessage("orderNo: " + orderNo);
			}
		}
		public void OnVivoMessage(string message) {
			Debug.Log("Vivo:" + message);
		}
		public void Exit() {
			instance.Call("Exit");
		}
		/// <summary>
		/// Status 0 is logged as a confirmed exit; every other status is logged as cancelled.
		/// </summary>
		public void OnVivoExit(string message) {
			OnVivoMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("exit ok");
				OnVivoMessage("exit ok");
			}
			else {
				Debug.Log("exit cancel");
				OnVivoMessage("exit cancel");
			}
		}
		public void SetRoleData(string roleId, string roleName, int roleLevel, string zoneId, string serverName) {
			string[] data = new string[] {
				roleId,
				roleName,
				roleLevel.ToString(),
				zoneId,
				serverName
			};
			// The cast makes the five strings the call's argument list, so Java receives them as
			// separate arguments in the order roleId, roleName, level as text, zoneId, serverName.
			instance.Call("SetRoleData", (object[])data);
		}
		/// <summary>
		/// Sends fixed sample role data, e.g. role id 1516 at level 1 in zone 1.
		/// </summary>
		public void PlayGameTest() {
			string roleId = "1516";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			string zoneId = "1";
			string serverName = "四季财";
			SetRoleData(roleId, roleName, roleLevel, zoneId, serverName);
		}
		public void VerifyRealName() {
			instance.Call("VerifyRealName");
		}
		/// <summary>
		/// Statuses 0, 12, 13 and 14 each get their own log text; any other value falls to the
		/// generic failure text. No result is passed back to the game.
		/// </summary>
		public void OnVivoRealName(string message) {
			OnVivoMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("已实名且已成年，尽情玩游戏吧");
				OnVivoMessage("已实名且已成年，尽情玩游戏吧");
			}
			else if (info.status == 12) {
				Debug.Log("已实名但未成年，开始处理防沉迷");
				OnVivoMessage("已实名但未成年，开始处理防沉迷");
			}
			else if (info.status == 13) {
				Debug.Log("实名认证失败，但还可以继续玩游戏");
				OnVivoMessage("实名认证失败，但还可以继续玩游戏");
			}
			else if (info.status == 14) {
				Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
				OnVivoMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
			}
			else {
				Debug.Log("实名认证失败");
				OnVivoMessage("实名认证失败");
			}
		}
	}
}
