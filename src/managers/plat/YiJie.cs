using System;

using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
///
/// 移动互联 一界科技
///
public class YiJie : MonoBehaviour
{
	#if UNITY_ANDROID

	private const string className = "com.lorronex.signin2.YjHelpers";
	private static AndroidJavaClass activityClass;

	private static AndroidJavaObject instance {
		get { return activityClass.GetStatic<AndroidJavaObject> ("Instance"); }
	}

	#endif

	private Action<SignInVo> onSignIn;
	private Action onSignOut;
	public Action<SharedInfo> onPayHandler;

	#region jni

	
	
	
	private static void YjSetUnityObjectName (string objectName)
	{
		
	}
	
	private void YjSignIn ()
	{
		
	}
	
	private static void YjSignOut ()
	{
		
	}
	
	private static string YjGetChannelId ()
	{
		return String.Empty;
	}
	
	private static string YjGetOpenId ()
	{
		return String.Empty;
	}
	
	private static string YjGetAccessToken ()
	{
		return String.Empty;
	}
	
	private static string YjGetNickname ()
	{
		return String.Empty;
	}
	
	private static string YjGetAccountInfo ()
	{
		return String.Empty;
	}
	
	private static void YjPayTest ()
	{
		
	}
	
	private static void YjPay (string msg)
	{
		
	}
	
	private static string YjGetOrderNo ()
	{
		return String.Empty;
	}
	
	private static void YjSetRoleData (string roleId, string roleName,
	                                   int roleLevel, string serverId, string serverName)
	{
		
	}
	
	private static void YjSetData (string key, string roleId, string roleName,
	                               int roleLevel, string zoneId, string serverName, int tongbao, int vipLevel,
	                               string partyName, int roleCTime, int roleLevelMTime)
	{
		
	}

	#endregion jni

	// 初始化
	public static YiJie Init (Action<SignInVo> signInFunc, Action siginOutFunc)
	{
		GameObject yiJie = new GameObject ("YiJie");
		DontDestroyOnLoad (yiJie);
		YiJie plat = yiJie.AddComponent<YiJie> ();
		plat.onSignIn = signInFunc;
		plat.onSignOut = siginOutFunc;

		return plat;
	}

	// Use this for initialization
	private	void Awake ()
	{
		#if UNITY_ANDROID
		activityClass = new AndroidJavaClass (className);
		activityClass.SetStatic<string> ("UnityObjectName", this.gameObject.name);

		activityClass.CallStatic ("Start");
		#endif

		string channelId = GetChannelId ();
		Debug.Log ("channelId: " + channelId);
		OnYjMessage ("channelId: " + channelId);
	}

	#region app method

	public void SignIn ()
	{
		#if UNITY_ANDROID
		instance.Call ("SignIn");
		#endif
	}

	public void SignOut ()
	{
		#if UNITY_ANDROID
		instance.Call ("SignOut");
		#endif
	}

	public void PayTest ()
	{
		#if UNITY_ANDROID
		instance.Call ("PayTest");
		#endif
	}

	public void Pay (string msg)
	{
		#if UNITY_ANDROID
		instance.Call ("Pay", msg);
		#endif
	}

	public string GetChannelId ()
	{	
		#if UNITY_ANDROID
		return instance.Call<string> ("GetChannelId");
		#else
		return "";
		#endif
	}
	
	public string GetOpenId ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetOpenId");
		#else
		return "";
		#endif	
	}
	
	public string GetAccessToken ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetAccessToken");
		#else
		return "";
		#endif	
	}
	
	public string GetNickname ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetNickname");
		#else
		return "";
		#endif	
	}
	
	public string GetAccountInfo ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetAccountInfo");
		#else
		return "";
		#endif	
	}

	public string GetOrderNo ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetOrderNo");
		#else
		return "";
		#endif	
	}

	#endregion app method

	#region callback

	public void OnYjSignIn (string message)
	{
		OnYjMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);;
		SignInVo info = new SignInVo ();
		info.openid = GetOpenId ();
		info.nickname = GetNickname ();
		info.accessToken = GetAccessToken ();
		info.status = retInfo.status;
		info.message = retInfo.message;
		info.accountInfo = GetAccountInfo ();
		this.onSignIn (info);
	}

	public void OnYjSignOut (string message)
	{
		OnYjMessage (message);
		if (this.onSignOut != null) {
			this.onSignOut ();
		}
	}
	
	public void OnYjPay (string message)
	{
		OnYjMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		string orderNo = GetOrderNo ();
		Debug.Log ("orderNo: " + orderNo);
		if (this.onPayHandler != null) {
			this.onPayHandler (retInfo);
		}
	}

	public void OnYjMessage (string message)
	{
		Debug.Log ("YiJie:" + message);
	}

	private Action exitCall;

	public void Exit (Action callBack)
	{
		exitCall = callBack;
		#if UNITY_ANDROID
		instance.Call ("Exit");
		#endif
	}
	
	public void OnYjExit (string message)
	{
		OnYjMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		if (retInfo.status == 0) {
			exitCall ();
			Debug.Log ("exit ok");
			OnYjMessage ("exit ok");
		}
	}

	#endregion callback

	#region 扩展接口

	/**
     * 设置基础信息，提示信息用roleLevel
     * 第一次角色进入时调用一次，以后升级时调用一次
     */
	public void SetRoleData (string roleId, string roleName,
	                         int roleLevel, string zoneId, string serverName)
	{
		#if UNITY_ANDROID
		string[] param = {roleId, roleName, roleLevel.ToString (), zoneId, serverName};
		instance.Call ("SetRoleData", param);
		#endif
	}
	
	/**
     * 专用设置角色信息接口，提供统计转化接口支持
     * key		 String	统计事件类型(createrole、enterServer、enterGame、gamestart、postActivitionData、postNewcomerData、tutorialstarts、postRoleLoginData、postPostPayData、levelup、postActivitionData、tutorialcompletes)
	 * roleId 	 String 角色Id
	 * roleName	 String	角色用户名
	 * roleLevel Int	角色等级
	 * zoneId	 String	服务器Id
	 * serverName String 服务器名
	 * partyName String 游戏工会名称
	 * roleCTime Int	角色创建时间
	 * roleLevelMTime	int 角色等级变化时间
	 * balance	int	用户游戏币余额
	 * tongbao	int	用户铜钱
	 * vipLevel	int	VIP等级
	    
     * 每次事件都要调用
     */
	public void SetData (string key, string roleId, string roleName,
	                     int roleLevel, string zoneId, string serverName, int tongbao, int vipLevel,
	                     string partyName, int roleCTime, int roleLevelMTime)
	{
		if (String.IsNullOrEmpty (roleName)) {
			roleName = "无角色名";
		}
		if (roleLevel <= 0) {
			roleLevel = 1;
		}
		if (String.IsNullOrEmpty (zoneId) || zoneId == "0") {
			zoneId = "1";
		}
		if (String.IsNullOrEmpty (serverName)) {
			serverName = "无区服名";
		}

		if (String.IsNullOrEmpty (partyName)) {
			partyName = "无帮派";
		}
		
		if (roleLevelMTime <= 0) {
			roleLevelMTime = -1;
		}
		
		SFJSONObject jo = new SFJSONObject ();
		jo.put ("roleId", roleId);
		jo.put ("roleName", roleName);
		jo.put ("roleLevel", roleLevel.ToString ());
		jo.put ("zoneId", zoneId);
		jo.put ("zoneName", serverName);
		jo.put ("balance", tongbao.ToString ());
		jo.put ("vip", vipLevel.ToString ());
		jo.put ("partyName", partyName);
		jo.put ("roleCTime", roleCTime.ToString ());
		jo.put ("roleLevelMTime", roleLevelMTime.ToString ());
		String sRoleInfo = jo.toString ();
		
		#if UNITY_ANDROID
		string[] param = {key, sRoleInfo};
		instance.Call ("SetData", param);
		#endif
	}

	#region Test
	
	public void CreateRoleTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetData ("createrole", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	
	public void FirstPlayGameTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetData ("postActivitionData", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
		SetData ("postNewcomerData", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
		SetData ("tutorialstarts", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	
	public void PlayGameTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetRoleData (roleId, roleName,
		             roleLevel, zoneId, serverName);
		
		SetData ("enterServer", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
		SetData ("enterGame", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
		SetData ("gamestart", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
		SetData ("postRoleLoginData", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	
	public void LevelUpTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetData ("levelup", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	
	public void TutorialCompletesTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetData ("tutorialcompletes", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	
	public void PurchaseOKTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		int tongbao = 0;
		int vipLevel = 0;
		string partyName = String.Empty;
		int roleCTime = 1511021853;
		int roleLevelMTime = 1511021853;
		
		SetData ("postPostPayData", roleId, roleName,
		         roleLevel, zoneId, serverName, tongbao, vipLevel,
		         partyName, roleCTime, roleLevelMTime);
	}
	#endregion Test
	#endregion 扩展接口
}
}
