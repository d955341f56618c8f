/*
 * Same bridge pattern for another Android Java helper class. Init creates a persistent GameObject,
 * and Awake stores the Java class statically, passes the object's name, calls Start and logs the
 * channel id. Later requests go through the helper's static Instance. Results return as JSON
 * strings to the On* handlers. A successful sign-in collects identity and account details from
 * Java into a SignInVo for the Init callback, and sign-out calls the optional sign-out callback.
 * Payment, exit and real-name results are only logged.
 */
using System;
using UnityEngine;
namespace managers.plat {
	public class Xiaomi : MonoBehaviour {
		private const string className = "com.lorronex.signin2.XiaomiHelpers";
		/// <summary>
		/// Needs activityClass from Awake; the static field is shared by all Xiaomi components.
		/// </summary>
		private static AndroidJavaObject instance {
			get {
				return activityClass.GetStatic<AndroidJavaObject>("Instance");
			}
		}
		private static void XiaomiSetUnityObjectName(string objectName) {
		}
		private static void XiaomiSignIn() {
		}
		private static void XiaomiSignOut() {
		}
		private static string XiaomiGetChannelId() {
			return string.Empty;
		}
		private static string XiaomiGetOpenId() {
			return string.Empty;
		}
		private static string XiaomiGetAccessToken() {
			return string.Empty;
		}
		private static string XiaomiGetNickname() {
			return string.Empty;
		}
		private static string XiaomiGetAccountInfo() {
			return string.Empty;
		}
		private static void XiaomiPayTest() {
		}
		private static void XiaomiPay(string msg) {
		}
		private static string XiaomiGetOrderNo() {
			return string.Empty;
		}
		private static void XiaomiExit() {
		}
		private static void XiaomiVerifyRealName() {
		}
		private static AndroidJavaClass activityClass;
		/// <summary>
		/// AddComponent runs Awake right away, so the Java Start is called before the callbacks are
		/// stored.
		/// </summary>
		public static Xiaomi Init(Action<SignInVo> signInFunc, Action siginOutFunc) {
			GameObject gameObject = new GameObject("Xiaomi");
			DontDestroyOnLoad(gameObject);
			Xiaomi xiaomi = gameObject.AddComponent<Xiaomi>();
			xiaomi.onSignIn = signInFunc;
			xiaomi.onSignOut = siginOutFunc;
			return xiaomi;
		}
		/// <summary>
		/// The name is set before Start, and the channel id is read only after it.
		/// </summary>
		private void Awake() {
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start");
			string channelId = GetChannelId();
			OnXiaomiMessage("channelId: " + channelId);
		}
		private Action<SignInVo> onSignIn;
		private Action onSignOut;
		public void SignIn() {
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
		/// Only status 0 reaches onSignIn; each identity field is a separate Java call made after
		/// the result arrives.
		/// </summary>
		public void OnXiaomiSignIn(string message) {
			OnXiaomiMessage(message);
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
		/// <summary>
		/// Does not parse the message; every sign-out result triggers the optional callback.
		/// </summary>
		public void OnXiaomiSignOut(string message) {
			OnXiaomiMessage(message);
			if (onSignOut != null) {
				onSignOut();
			}
		}
		/// <summary>
		/// Status 0 fetches and logs the order number; nothing is passed to the game.
		/// </summary>
		public void OnXiaomiPay(string message) {
			OnXiaomiMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("Pay Success");
				string orderNo = GetOrderNo();
				Debug.Log("orderNo: " + orderNo);
				OnXiaomiMessage("orderNo: " + orderNo);
			}
		}
		public void OnXiaomiMessage(string message) {
			Debug.Log("xiaomi:" + message);
		}
		public void Exit() {
			instance.Call("Exit");
		}
		/// <summary>
		/// Any non-zero status is logged as cancelled.
		/// </summary>
		public void OnXiaomiExit(string message) {
			OnXiaomiMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("exit ok");
				OnXiaomiMessage("exit ok");
			}
			else {
				Debug.Log("exit cancel");
				OnXiaomiMessage("exit cancel");
			}
		}
		public void VerifyRealName() {
			instance.Call("VerifyRealName");
		}
		/// <summary>
		/// Statuses 0, 12, 13 and 14 each have their own log text; any other value gets the generic
		/// failure text.
		/// </summary>
		public void OnXiaomiRealName(string message) {
			OnXiaomiMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("已实名且已成年，尽情玩游戏吧");
				OnXiaomiMessage("已实名且已成年，尽情玩游戏吧");
			}
			else if (info.status == 12) {
				Debug.Log("已实名但未成年，开始处理防沉迷");
				OnXiaomiMessage("已实名但未成年，开始处理防沉迷");
			}
			else if (info.status == 13) {
				Debug.Log("实名认证失败，但还可以继续玩游戏");
				OnXiaomiMessage("实名认证失败，但还可以继续玩游戏");
			}
			else if (info.status == 14) {
				Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
				OnXiaomiMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
			}
			else {
				Debug.Log("实名认证失败");
				OnXiaomiMessage("实名认证失败");
			}
		}
	}
}
