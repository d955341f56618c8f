/*
 * Wraps an Android Java helper class for sign-in, payment and tracking events. Init creates a
 * persistent GameObject, and Awake passes the channel from Proxies.plugin to the Java Start, then
 * logs whether the app is installed. Sign-in, payment and queries go through the helper's static
 * Instance, and results come back as JSON strings to the On* handlers. Tracking methods build a
 * small JSON object with SFJSONObject and send it under an event key through SetRoleData.
 * SetRoleData calls the current Unity activity instead of the helper instance.
 */
using System;
using UnityEngine;
namespace managers.plat {
	public class WifiKey : MonoBehaviour {
		private const string className = "com.lorronex.signin2.WkHelpers";
		/// <summary>
		/// Reads the Java static Instance on each access; needs activityClass from init.
		/// </summary>
		private static AndroidJavaObject instance {
			get {
				return activityClass.GetStatic<AndroidJavaObject>("Instance");
			}
		}
		private static void WkSetUnityObjectName(string objectName) {
		}
		private static void WkSignIn() {
		}
		private static void WkSignOut() {
		}
		private static string WkGetOpenId() {
			return string.Empty;
		}
		private static string WkGetChannelId() {
			return string.Empty;
		}
		private static string WkGetAccessToken() {
			return string.Empty;
		}
		private static string WkGetNickname() {
			return string.Empty;
		}
		private static bool WkAppInstalled() {
			return false;
		}
		private static void WkPayTest() {
		}
		private static void WkPay(string msg) {
		}
		public static WifiKey Init(Action<SignInVo> signInFunc) {
			GameObject gameObject = new GameObject("WifiKey");
			DontDestroyOnLoad(gameObject);
			WifiKey wifiKey = gameObject.AddComponent<WifiKey>();
			wifiKey.onSignIn = signInFunc;
			return wifiKey;
		}
		/// <summary>
		/// Runs inside Init's AddComponent, before onSignIn is set. Proxies.plugin must already
		/// give a channel at that point.
		/// </summary>
		private void Awake() {
			Debug.Log("WkHelpers Awake");
			init(Proxies.plugin.GetChannel());
			if (IsAppInstalled()) {
				OnWkMessage("Wifikey is installed");
			}
			else {
				OnWkMessage("no Wifikey");
			}
		}
		/// <summary>
		/// The object name is set first, then the channel id is passed to the Java Start as its
		/// only argument.
		/// </summary>
		private void init(string channelId) {
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start", new object[] {
				channelId
			});
		}
		/// <summary>
		/// Releases the static Java class reference when the GameObject is destroyed.
		/// </summary>
		private void OnDestroy() {
			if (activityClass != null) {
				activityClass.Dispose();
			}
		}
		public bool IsAppInstalled() {
			return instance.Call<bool>("IsAppInstalled");
		}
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
		public string GetOpenId() {
			return instance.Call<string>("GetOpenId");
		}
		public string GetChannelId() {
			return instance.Call<string>("GetChannelId");
		}
		public string GetAccessToken() {
			return instance.Call<string>("GetAccessToken");
		}
		public string GetNickname() {
			return instance.Call<string>("GetNickname");
		}
		/// <summary>
		/// Builds a SignInVo for every status, with identity fields read back from Java one call
		/// each. The status is passed through for onSignIn, which must be set.
		/// </summary>
		public void OnWkSignIn(string message) {
			OnWkMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			SignInVo vo = new SignInVo();
			vo.openid = GetOpenId();
			vo.nickname = GetNickname();
			vo.accessToken = GetAccessToken();
			vo.status = info.status;
			vo.message = info.message;
			onSignIn(vo);
		}
		public void OnWkSignOut(string message) {
			OnWkMessage(message);
		}
		/// <summary>
		/// Only status 0 logs success; no callback reaches the game.
		/// </summary>
		public void OnWkPay(string message) {
			OnWkMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
				Debug.Log("Wifikey Pay Success");
			}
		}
		public void OnWkMessage(string message) {
			Debug.Log("WifiKey:" + message);
		}
		private static void WkSetRoleData(string key, string value) {
		}
		private static AndroidJavaClass activityClass;
		private Action<SignInVo> onSignIn;
		/// <summary>
		/// Logs with a different prefix from OnWkMessage; the tracking methods use it through
		/// SetRoleData.
		/// </summary>
		public void OnMessage(string message) {
			Debug.Log("wifi海外:" + message);
		}
		/// <summary>
		/// Targets UnityPlayer.currentActivity, not the helper Instance, so it does not use
		/// activityClass. Key and value go as two separate arguments, and both Java references are
		/// disposed after each call.
		/// </summary>
		public void SetRoleData(string key, string value) {
			OnMessage("SetData " + key + ":" + value);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
					string[] data = new string[] {
						key,
						value
					};
					jo.Call("SetRoleData", (object[])data);
				}
			}
		}
		/// <summary>
		/// The value is the JSON text of provider and userId, e.g. provider "self" and userId "u1"
		/// give an object with those two string fields.
		/// </summary>
		public void LogOnRegister(string provider, string userId) {
			SFJSONObject j = new SFJSONObject();
			j.put("provider", provider);
			j.put("userId", userId);
			string value = j.toString();
			SetRoleData("onRegister", value);
		}
		public void TestOnRegister() {
			string provider = "GooglePlay";
			string userId = "123456";
			LogOnRegister(provider, userId);
		}
		public void LogOnProfileSignIn(string provider, string userId) {
			SFJSONObject j = new SFJSONObject();
			j.put("provider", provider);
			j.put("userId", userId);
			string value = j.toString();
			SetRoleData("onProfileSignIn", value);
		}
		public void TestOnProfileSignIn() {
			string provider = "GooglePlay";
			string userId = "123456";
			LogOnProfileSignIn(provider, userId);
		}
		/// <summary>
		/// Sends the event key with an empty value instead of JSON.
		/// </summary>
		public void LogOnProfileSignOff() {
			SetRoleData("onProfileSignOff", string.Empty);
		}
		/// <summary>
		/// The amount is converted to text before it is put into the object.
		/// </summary>
		public void LogOnReward(int virtualCurrencyAmount, string reason) {
			SFJSONObject j = new SFJSONObject();
			j.put("virtualCurrencyAmount", virtualCurrencyAmount.ToString());
			j.put("reason", reason);
			string value = j.toString();
			SetRoleData("onReward", value);
		}
		public void TestOnReward() {
			int virtualCurrencyAmount = 100;
			string reason = "邮件附件";
			LogOnReward(virtualCurrencyAmount, reason);
		}
		/// <summary>
		/// Both counts go in as text; WifiHaiwaiRecord passes 0 for itemNumber.
		/// </summary>
		public void LogOnPurchase(string item, int itemNumber, int virtualCurrencyAmount) {
			SFJSONObject j = new SFJSONObject();
			j.put("item", item);
			j.put("itemNumber", itemNumber.ToString());
			j.put("virtualCurrencyAmount", virtualCurrencyAmount.ToString());
			string value = j.toString();
			SetRoleData("onPurchase", value);
		}
		public void LogOnUse(string item, int itemNumber) {
			SFJSONObject j = new SFJSONObject();
			j.put("item", item);
			j.put("itemNumber", itemNumber.ToString());
			string value = j.toString();
			SetRoleData("onUse", value);
		}
		public void LogSetCurrentServerId(string currentServerId) {
			SFJSONObject j = new SFJSONObject();
			j.put("currentServerId", currentServerId);
			string value = j.toString();
			SetRoleData("setCurrentServerId", value);
		}
		public void LogNewRole(string roleId) {
			SFJSONObject j = new SFJSONObject();
			j.put("roleId", roleId);
			string value = j.toString();
			SetRoleData("newRole", value);
		}
		/// <summary>
		/// Same JSON shape as LogNewRole; the two differ only in the event key.
		/// </summary>
		public void LogLoginRole(string roleId) {
			SFJSONObject j = new SFJSONObject();
			j.put("roleId", roleId);
			string value = j.toString();
			SetRoleData("loginRole", value);
		}
	}
}
