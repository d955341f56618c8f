/*
 * Bridges the Qihoo channel's sign-in, payment, exit, role reporting and real-name check to an
 * Android Java helper class. Init creates a persistent GameObject with this component. Awake binds
 * the Java class, passes it that GameObject's name, starts it and logs its channel id. Public
 * calls forward to the Java singleton behind the instance property, and results come back as JSON
 * strings to the public OnQihoo methods, which parse them with SharedInfo. Only a zero status is
 * treated as success, and a successful sign-in builds a SignInVo for the stored callback.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace managers.plat
{
	public class Qihoo: MonoBehaviour
	{
		const string className = "com.lorronex.signin2.QihooHelpers";
		/// <summary>
		/// This field is static, so every Qihoo component shares it, and OnDestroy disposes it.
		/// </summary>
		static AndroidJavaClass activityClass;
		static AndroidJavaObject instance {
			// The singleton is looked up on each access, so any call made before Awake has run
			// would find activityClass null.
			get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); }
		}

		[DllImport("__Internal")]
		private static extern void QihooSetUnityObjectName(string objectName);
		[DllImport ("__Internal")]
		private static extern void QihooSignIn ();
		[DllImport ("__Internal")]
		private static extern void QihooSignOut ();
		[DllImport ("__Internal")]
		private static extern string QihooGetChannelId ();
		[DllImport ("__Internal")]
		private static extern string QihooGetOpenId ();
		[DllImport ("__Internal")]
		private static extern string QihooGetAccessToken ();
		[DllImport ("__Internal")]
		private static extern string QihooGetNickname ();
		[DllImport ("__Internal")]
		private static extern string QihooGetAccountInfo ();
		[DllImport ("__Internal")]
		private static extern void QihooPayTest ();
		[DllImport ("__Internal")]
		private static extern void QihooPay (string msg);
		[DllImport ("__Internal")]
		private static extern string QihooGetOrderNo ();
		[DllImport ("__Internal")]
		private static extern void QihooSetRoleData (string roleId, string roleName, int roleLevel, string serverId,
			string serverName);
		[DllImport ("__Internal")]
		private static extern void QihooSetData (string key, string roleId, string roleName, int roleLevel,
			string zoneId, string serverName, int tongbao, int vipLevel, int sex, int power);

		[DllImport ("__Internal")]
		private static extern void QihooExit ();

		[DllImport ("__Internal")]
		private static extern void QihooVerifyRealName ();

		private Action<SignInVo> onSignIn;
		private Action onSignOut;
		private Action exitCall;
		
		public static Qihoo Init(Action<SignInVo> signInFunc, Action siginOutFunc){
			GameObject go = new GameObject("Qihoo");
			DontDestroyOnLoad(go);
			Qihoo instance = go.AddComponent<Qihoo>();
			instance.onSignIn = signInFunc;
			instance.onSignOut = siginOutFunc;
			return instance;
		}
		
		void Awake() {
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
			activityClass.CallStatic("Start");

			// This runs after the Java class is started, and its result is only logged.
			String chlId = this.GetChannelId();
			this.OnQihooMessage("channelId: "+chlId);
		}
		
		void OnDestroy() {
			if(activityClass != null){
				activityClass.Dispose();
			}
		}
		
		public void SignIn(){
			instance.Call("SignIn");
		}
		
		public void SignOut(){
			instance.Call("SignOut");
		}
		
		public void PayTest(){
			instance.Call("PayTest");
		}

		public void Pay(string msg){
			instance.Call("Pay", msg);
		}
		
		public string GetChannelId (){
			return instance.Call<string>("GetChannelId");
		}
		
		public string GetOpenId (){
			return instance.Call<string>("GetOpenId");
		}
		
		public string GetAccessToken (){
			return instance.Call<string>("GetAccessToken");
		}
		
		public string GetNickname (){
			return instance.Call<string>("GetNickname");
		}
		
		public string GetAccountInfo (){
			return instance.Call<string>("GetAccountInfo");
		}
		
		public string GetOrderNo() {
			return instance.Call<string>("GetOrderNo");
		}

		public void OnQihooSignIn(string message) {
			OnQihooMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			// Nonzero statuses are logged and then dropped, so the sign-in callback only ever sees
			// successes. Unlike QQ, accountInfo is also filled here.
			if(shared.status == 0) {
				SignInVo vo = new SignInVo();
				vo.openid = this.GetOpenId();
				vo.nickname = this.GetNickname();
				vo.accessToken = this.GetAccessToken();
				vo.status = shared.status;
				vo.message = shared.message;
				vo.accountInfo = this.GetAccountInfo();
				
				onSignIn(vo);
			}
		}
		
		public void OnQihooSignOut(string message) {
			OnQihooMessage(message);
			
			// The callback runs whatever the message says, and the message itself is not parsed.
			if(onSignOut != null) {
				onSignOut();
			}
		}
		
		public void OnQihooPay(string message) {
			OnQihooMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			// On success the order number is read back from Java, and failures are only logged.
			if(shared.status == 0) {
				Debug.Log("Pay Success");
				string orderNo = this.GetOrderNo();
				Debug.Log("orderNo: " + orderNo);
				OnQihooMessage("orderNo: " + orderNo);
			}
		}
		
		public void OnQihooMessage(string message) {
			Debug.Log("Qihoo:" + message);
		}

		public void Exit() {
			instance.Call("Exit");
		}

		public void OnQihooExit(string message) {
			OnQihooMessage(message);

			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			if(shared.status == 0) {
				// exitCall runs only on a zero status and only if it is set. A nonzero status is
				// logged as a cancel.
				if(exitCall != null) {
					exitCall();
				}
				
				Debug.Log("exit ok");
				OnQihooMessage("exit ok");
			}
			else {
				Debug.Log("exit cancel");
				OnQihooMessage("exit cancel");
			}
		}
		
		public void SetRoleData(string roleId, string roleName, int roleLevel, string zoneId, string serverName) {
			// The role level is passed as a string, so the Java side receives five string
			// arguments.
			instance.Call("SetRoleData", roleId, roleName, roleLevel.ToString(), zoneId, serverName);
		}
		
		/// <summary>
		/// Normalizes the fields, packs them into a JSON object and sends that object with the
		/// event key to Java. Empty role or server names become a placeholder, levels of zero or
		/// below become 1, and empty or "0" zone ids become "1". For example, zoneId "0" with
		/// roleLevel 0 gives zoneid "1" and rolelevel "1". roleId is sent as given.
		/// </summary>
		public void SetData(string key, string roleId, string roleName, int roleLevel, string zoneId, string serverName, int tongbao, int vipLevel, int sex, int power) {
			OnQihooMessage("SetData:"+key);
			if(roleName == null || roleName == string.Empty) {
				roleName = "无";
			}
			
			if(roleLevel <= 0) {
				roleLevel = 1;
			}
			
			if(zoneId == null || zoneId == string.Empty || zoneId == "0") {
				zoneId = "1";
			}
			
			if(serverName == null || serverName == string.Empty) {
				serverName = "无";
			}
		
			SFJSONObject jsonObj = new SFJSONObject();
			jsonObj.put("zoneid", zoneId);
			jsonObj.put("zonename", serverName);
			jsonObj.put("roleid", roleId);
			jsonObj.put("rolename", roleName);
			// Every value is put as a string, including the numeric ones.
			jsonObj.put("gender", sex.ToString());
			jsonObj.put("rolelevel", roleLevel.ToString());
			jsonObj.put("power", power.ToString());
			jsonObj.put("vip", vipLevel.ToString());
			jsonObj.put("balancenum", tongbao.ToString());
			
			String json = jsonObj.toString();
			
			instance.Call("SetData", key, json);
		}
		
		/// <summary>
		/// This helper sends a hard-coded report keyed createRole, where areaId fills zoneId,
		/// areaname fills serverName, gold fills tongbao, genderId fills sex and capacity fills
		/// power. The next three helpers send the same values with the keys enterServer, levelUp
		/// and exitServer.
		/// </summary>
		public void CreateRoleTest() {
			string roleId = "1516";
			string nickname = "幺伍幺陆";
			int roleLevel = 1;
			string areaId = "1";
			string areaname = "四季财";
			int gold = 0;
			int vipLevel = 0;
			int genderId = 1;
			int capacity = 999;
			
			this.SetData("createRole", roleId, nickname, roleLevel, areaId, areaname, gold, vipLevel, genderId, capacity);
		}
		
		public void PlayGameTest() {
			string roleId = "1516";
			string nickname = "幺伍幺陆";
			int roleLevel = 1;
			string areaId = "1";
			string areaname = "四季财";
			int gold = 0;
			int vipLevel = 0;
			int genderId = 1;
			int capacity = 999;
			
			this.SetData("enterServer", roleId, nickname, roleLevel, areaId, areaname, gold, vipLevel, genderId, capacity);
		}

		public void LevelUpTest() {
			string roleId = "1516";
			string nickname = "幺伍幺陆";
			int roleLevel = 1;
			string areaId = "1";
			string areaname = "四季财";
			int gold = 0;
			int vipLevel = 0;
			int genderId = 1;
			int capacity = 999;
			
			this.SetData("levelUp", roleId, nickname, roleLevel, areaId, areaname, gold, vipLevel, genderId, capacity);
		}
		
		public void ExitServerTest() {
			string roleId = "1516";
			string nickname = "幺伍幺陆";
			int roleLevel = 1;
			string areaId = "1";
			string areaname = "四季财";
			int gold = 0;
			int vipLevel = 0;
			int genderId = 1;
			int capacity = 999;
			
			this.SetData("exitServer", roleId, nickname, roleLevel, areaId, areaname, gold, vipLevel, genderId, capacity);
		}

		public void VerifyRealName() {
			instance.Call("VerifyRealName");
		}

		/// <summary>
		/// The status only selects a log line: 0 means real-name verified and adult, 12 means
		/// verified but underage so anti-addiction handling starts, 13 means failed but play may
		/// continue, and 14 means failed with play not allowed and the exit left to the game. Any
		/// other status is a plain failure. No status triggers a callback or a change of state.
		/// </summary>
		public void OnQihooRealName(string message) {
			OnQihooMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			if(shared.status == 0) {
				Debug.Log("已实名且已成年，尽情玩游戏吧");
				OnQihooMessage("已实名且已成年，尽情玩游戏吧");
			}
			else if(shared.status == 12) {
				Debug.Log("已实名但未成年，开始处理防沉迷");
				OnQihooMessage("已实名但未成年，开始处理防沉迷");
			}
			else if(shared.status == 13) {
				Debug.Log("实名认证失败，但还可以继续玩游戏");
				OnQihooMessage("实名认证失败，但还可以继续玩游戏");
			}
			else if(shared.status == 14) {
				Debug.Log("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
				OnQihooMessage("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
			}
			else {
				Debug.Log("实名认证失败");
				OnQihooMessage("实名认证失败");
			}
		}
	}
}
