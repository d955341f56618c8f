/*
 * Bridges the Qiangwan channel's sign-in, payment, exit and role reporting to native functions
 * linked into the app. Init creates a persistent GameObject with this component, and Awake
 * registers that GameObject's name with the native side. Public methods call the native functions
 * directly. Results return as JSON strings to the public OnQiangwan methods, which parse them with
 * SharedInfo and either build a SignInVo for the sign-in callback or run the sign-out callback.
 * SetData fills empty role fields with placeholder text before it reports them.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace managers.plat
{
	public class Qiangwan: MonoBehaviour
	{
		
		[DllImport("__Internal")]
		private static extern void QiangwanSetUnityObjectName(string objectName);
		[DllImport ("__Internal")]
		private static extern void QiangwanSignIn ();
		[DllImport ("__Internal")]
		private static extern void QiangwanSignOut ();
		[DllImport ("__Internal")]
		private static extern string QiangwanGetChannelId ();
		[DllImport ("__Internal")]
		private static extern string QiangwanGetOpenId ();
		[DllImport ("__Internal")]
		private static extern string QiangwanGetAccessToken ();
		[DllImport ("__Internal")]
		private static extern string QiangwanGetNickname ();
		[DllImport ("__Internal")]
		private static extern void QiangwanPayTest ();
		[DllImport ("__Internal")]
		private static extern void QiangwanPay (string msg);
		[DllImport ("__Internal")]
		private static extern string QiangwanGetOrderNo ();
		[DllImport ("__Internal")]
		private static extern void QiangwanExit ();

		[DllImport("__Internal")]
		private static extern void QiangwanSetData(int type, string userName, string serverName, string roleName, int roleLevel, long cTime);

		private Action<SignInVo> onSignIn;
		private Action onSignOut;
		
		public static Qiangwan Init(Action<SignInVo> signInFunc, Action siginOutFunc){
			GameObject go = new GameObject("Qiangwan");
			DontDestroyOnLoad(go);
			// AddComponent runs Awake at once, so the native side learns the name "Qiangwan"
			// before the callbacks are stored.
			Qiangwan instance = go.AddComponent<Qiangwan>();
			instance.onSignIn = signInFunc;
			instance.onSignOut = siginOutFunc;
			return instance;
		}
		
		void Awake() {
			Debug.Log("QiangwanHelpers Awake");
			QiangwanSetUnityObjectName(this.gameObject.name);
		}
		
		public void SignIn(){
			QiangwanSignIn();
		}
		
		public void SignOut(){
			QiangwanSignOut();
		}
		
		public void PayTest(){
			QiangwanPayTest();
		}

		public void Pay(string msg){
			QiangwanPay(msg);
		}
		
		public void Exit(){
			QiangwanExit();
		}
		
		public string GetChannelId(){
			return QiangwanGetChannelId();
		}
		
		public string GetOpenId(){
			return QiangwanGetOpenId();
		}
		
		public string GetAccessToken(){
			return QiangwanGetAccessToken();
		}
		
		public string GetNickname(){
			return QiangwanGetNickname();
		}
		
		public string GetAccountInfo() {
			// No native call is made here; the empty result matches the default accountInfo in
			// SignInVo.
			return string.Empty;
		}
		
		public string GetOrderNo() {
			return QiangwanGetOrderNo();
		}
		
		/// <summary>
		/// onSignIn runs whatever the status is, with openid, nickname and token read from native
		/// code at this moment, so Init must be given a non-null sign-in callback.
		/// </summary>
		public void OnQiangwanSignIn(string message) {
			OnQiangwanMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			SignInVo vo = new SignInVo();
			vo.openid = this.GetOpenId();
			vo.nickname = this.GetNickname();
			vo.accessToken = this.GetAccessToken();
			vo.status = shared.status;
			vo.message = shared.message;
			
			onSignIn(vo);
		}
		
		public void OnQiangwanSignOut(string message) {
			OnQiangwanMessage(message);
			
			// The sign-out callback runs before the message is parsed, so it fires for failed
			// sign-outs too. The status only decides whether the message is logged a second time.
			if(onSignOut != null) {
				onSignOut();
			}
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			if(shared.status == 0) {
			}
			else {
				Debug.Log(message);
			}
		}
		
		public void OnQiangwanPay(string message) {
			OnQiangwanMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			// Only a zero status counts as success, and the order number is then read back from
			// native code, not taken from the message.
			if(shared.status == 0) {
				Debug.Log("Qiangwan Pay Success");
				string orderNo = this.GetOrderNo();
				Debug.Log("orderNo: " + orderNo);
				OnQiangwanMessage("orderNo: " + orderNo);
			}
			else {
				Debug.Log(message);
			}
		}
		
		public void OnQiangwanExit(string message) {
			OnQiangwanMessage(message);
			
			// Exit also runs the sign-out callback, again before the status is parsed and whatever
			// that status is.
			if(onSignOut != null) {
				onSignOut();
			}
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			if(shared.status == 0) {
				Debug.Log("exit ok");
				OnQiangwanMessage("exit ok");
			}
			else {
				Debug.Log(message);
			}
		}
		
		public void OnQiangwanMessage(string message) {
			Debug.Log("Qiangwan:" + message);
		}
		
		/// <summary>
		/// Null or empty strings become placeholder labels, and levels of zero or below become 1.
		/// For example, SetData(2, "", null, "r", 0, t) sends the user and server placeholders, "r"
		/// and level 1. The type and cTime values pass through unchanged.
		/// </summary>
		public void SetData(int type, string userName, string serverName, string roleName, int roleLevel, long cTime) {
			if(userName == null || userName == string.Empty) {
				userName = "无玩家uid";
			}
			
			if(serverName == null || serverName == string.Empty) {
				serverName = "无区服名";
			}
			
			if(roleName == null || roleName == string.Empty) {
				roleName = "无角色名";
			}
			
			if(roleLevel <= 0) {
				roleLevel = 1;
			}
			
			QiangwanSetData(type, userName, serverName, roleName, roleLevel, cTime);
			OnQiangwanMessage("SetData type" + type);
		}
		/// <summary>
		/// This helper sends hard-coded values with type 1. The local userId fills the userName
		/// parameter, and the local userName fills serverName.
		/// </summary>
		public void LoginTest() {
			string userId = "5217854_ios";
			string userName = "四季财";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long cTime = 1541745659;
			this.SetData(1, userId, userName, roleName, roleLevel, cTime);
		}
		
		/// <summary>
		/// This helper sends the same values as LoginTest with type 2, and the helpers after it use
		/// types 3, 4 and 5.
		/// </summary>
		public void LevelUpTest() {
			string userId = "5217854_ios";
			string userName = "四季财";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long cTime = 1541745659;
			this.SetData(2, userId, userName, roleName, roleLevel, cTime);
		}
		
		public void CreateRoleTest() {
			string userId = "5217854_ios";
			string userName = "四季财";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long cTime = 1541745659;
			this.SetData(3, userId, userName, roleName, roleLevel, cTime);
		}
		
		public void RechargeTest() {
			string userId = "5217854_ios";
			string userName = "四季财";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long cTime = 1541745659;
			this.SetData(4, userId, userName, roleName, roleLevel, cTime);
		}
		
		public void ExitTest() {
			string userId = "5217854_ios";
			string userName = "四季财";
			string roleName = "幺伍幺陆";
			int roleLevel = 1;
			long cTime = 1541745659;
			this.SetData(5, userId, userName, roleName, roleLevel, cTime);
		}
		
	}
}
