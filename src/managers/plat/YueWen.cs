using System;

using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
public class YueWen : MonoBehaviour
{
	#if UNITY_ANDROID

	private const string className = "com.lorronex.signin2.YuewenHelpers";
	private static AndroidJavaClass activityClass;

	private static AndroidJavaObject instance {
		get { return activityClass.GetStatic<AndroidJavaObject> ("Instance"); }
	}

	#endif
	
	private Action<SignInVo> onSignIn;
	private Action onSignOut;
	public Action<SharedInfo> onPayHandler;

	#region jni

	
	
	
	private static void YuewenSetUnityObjectName (string objectName)
	{
		
	}
	
	private static void YuewenSignIn ()
	{
		
	}
	
	private static void YuewenSignOut ()
	{
		
	}

	private static string YuewenGetChannelId ()
	{
		return String.Empty;
	}

	private static string YuewenGetOpenId ()
	{
		return String.Empty;
	}
	
	private static string YuewenGetAccessToken ()
	{
		return String.Empty;
	}
	
	private static string YuewenGetNickname ()
	{
		return String.Empty;
	}
	
	private static string YuewenGetAccountInfo ()
	{
		return String.Empty;
	}

	private static void YuewenPayTest ()
	{
		
	}
	
	private static void YuewenPay (string msg)
	{
		
	}

	private static string YuewenGetOrderNo ()
	{
		return String.Empty;
	}
	
	private static void YuewenSetRoleData (string roleId, string roleName,
	                                       int roleLevel, string serverId, string serverName)
	{
		
	}

	private static void YuewenExit ()
	{
		
	}
	
	private static void YuewenVerifyRealName ()
	{
		
	}

	
	#endregion jni

	// 初始化
	public static YueWen Init (Action<SignInVo> signInFunc, Action siginOutFunc)
	{
		GameObject yueWen = new GameObject ("YueWen");
		DontDestroyOnLoad (yueWen);
		YueWen plat = yueWen.AddComponent<YueWen> ();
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
		OnYuewenMessage ("channelId: " + channelId);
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

	public void OnYuewenSignIn (string message)
	{
		OnYuewenMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		
		if (retInfo.status == 0) {
			SignInVo info = new SignInVo ();
			info.openid = GetOpenId ();
			info.nickname = GetNickname ();
			info.accessToken = GetAccessToken ();
			info.status = retInfo.status;
			info.message = retInfo.message;
			info.accountInfo = GetAccountInfo ();
			this.onSignIn (info);
		}
	}

	public void OnYuewenSignOut (string message)
	{
		OnYuewenMessage (message);
		if (this.onSignOut != null) {
			this.onSignOut ();
		}
	}
	
	public void OnYuewenPay (string message)
	{
		OnYuewenMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		if (retInfo.status == 0) {
			string orderNo = GetOrderNo ();
			Debug.Log ("orderNo: " + orderNo);
			if (this.onPayHandler != null) {
				this.onPayHandler (retInfo);
			}
		}
	}
	
	public void OnYuewenMessage (string message)
	{
		Debug.Log ("YueWen:" + message);
	}

	public void Exit ()
	{
		#if UNITY_ANDROID
		instance.Call ("Exit");
		#endif
	}

	public void OnYuewenExit (string message)
	{
		OnYuewenMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		if (retInfo.status == 0) {
			Debug.Log ("exit ok");
			OnYuewenMessage ("exit ok");
		} else {
			Debug.Log ("exit cancel");
			OnYuewenMessage ("exit cancel");
		}
	}

	#endregion callback

	#region 扩展接口
	
	public void SetRoleData (string roleId, string roleName,
	                         int roleLevel, string zoneId, string serverName)
	{
		#if UNITY_ANDROID
		string[] param = {roleId, roleName, roleLevel.ToString (), zoneId, serverName};
		instance.Call ("SetRoleData", param);
		#endif
	}

	public void PlayGameTest ()
	{
		string roleId = "1516";
		string roleName = "幺伍幺陆";
		int roleLevel = 1;
		string zoneId = "1";
		string serverName = "四季财";
		
		SetRoleData (roleId, roleName,
		             roleLevel, zoneId, serverName);
	}

	public void VerifyRealName ()
	{
		#if UNITY_ANDROID
		instance.Call ("VerifyRealName");
		#endif
	}
	
	public void OnYuewenRealName (string message)
	{
		OnYuewenMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		if (retInfo.status == 0) {
			Debug.Log ("已实名且已成年，尽情玩游戏吧");
			OnYuewenMessage ("已实名且已成年，尽情玩游戏吧");
		} else if (retInfo.status == 12) {
			Debug.Log ("已实名但未成年，开始处理防沉迷");
			OnYuewenMessage ("已实名但未成年，开始处理防沉迷");
		} else if (retInfo.status == 13) {
			Debug.Log ("实名认证失败，但还可以继续玩游戏");
			OnYuewenMessage ("实名认证失败，但还可以继续玩游戏");
		} else if (retInfo.status == 14) {
			Debug.Log ("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
			OnYuewenMessage ("实名认证失败，不允许继续游戏，CP需自己处理退出游戏");
		} else {
			Debug.Log ("实名认证失败");
			OnYuewenMessage ("实名认证失败");
		}
	}

	#endregion 扩展接口
}
}
