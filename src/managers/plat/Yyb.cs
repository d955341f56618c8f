using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
 
using UnityEngine;
using UnityEngine.UI;

namespace managers.plat
{
///
/// 应用宝
///
public class Yyb : MonoBehaviour
{
	#if UNITY_ANDROID

	private const string className = "com.lorronex.signin2.YybHelpers";
	private static AndroidJavaClass activityClass;

	private static AndroidJavaObject instance {
		get { return activityClass.GetStatic<AndroidJavaObject> ("Instance"); }
	}

	#endif

	private Action<SignInVo> onSignIn;
	private Action<string, string> onPayDone;

	#region jni

	
	
	private static void QQShareImage (string path)
	{
		
	}
	
	private static void QQShareImageToZone (string path)
	{
		
	}

	private static void WXShareImage (string path)
	{
		
	}
	
	private static void WXShareImageToZone (string path)
	{
		
	}
	
	private static void YybSetUnityObjectName (string objectName)
	{
		
	}
	
	private static void YybSignIn (int platform)
	{
		
	}
	
	private static void YybSignOut ()
	{
		
	}
	
	private static string YybGetOpenId ()
	{
		return String.Empty;
	}
	
	private static string YybGetAccessToken ()
	{
		return String.Empty;
	}
	
	private static string YybGetNickname ()
	{
		return String.Empty;
	}
	
	private static bool YybAppInstalled (int platform)
	{
		return false;
	}	
	
	private static string YybGetAccountInfo ()
	{
		return String.Empty;
	}
	
	private static void YybPayTest ()
	{
		
	}
	
	private static void YybPay (string msg)
	{
		
	}
	
	private static string YybGetPurchaseData ()
	{
		return String.Empty;
	}

	private static void YybSetRoleData (string roleId, string roleName,
	                                    int roleLevel, string serverId, string serverName)
	{
		
	}
	
	#endregion jni

	// 初始化
	public static Yyb Init (Action<SignInVo> signInFunc)
	{
		GameObject yyb = new GameObject ("Yyb");
		DontDestroyOnLoad (yyb);
		Yyb plat = yyb.AddComponent<Yyb> ();
		plat.onSignIn = signInFunc;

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
	}

	#region app method
	
	public bool IsAppInstalled (int platform)
	{
		#if UNITY_ANDROID
		return instance.Call<bool> ("IsAppInstalled", platform);
		#else
		return false;
		#endif
	}
	
	public void SignIn (int platform)
	{
		#if UNITY_ANDROID
		instance.Call ("SignIn", platform);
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

	public void Pay (string msg, Action<string, string> onPayDone)
	{
		this.onPayDone = onPayDone;
		#if UNITY_ANDROID
		instance.Call ("Pay", msg);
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

	public string GetPurchaseData ()
	{
		#if UNITY_ANDROID
		return instance.Call<string> ("GetPurchaseData");
		#else
		return "";
		#endif	
	}

	private IEnumerator downloadImageToScene (int platform, string imagePath, int scene)
	{
		byte[] imageData;
		if (imagePath.Contains ("://")) {
			WWW www = new WWW (imagePath);
			yield return www;
			imageData = www.bytes;
		} else {
			imageData = System.IO.File.ReadAllBytes (imagePath);
		}
		Debug.Log ("imageData Length: " + imageData.Length);
		sendImageToScene (platform, imageData, scene);
	}
	
	private void readImageToScene (int platform, string imagePath, int scene)
	{
		byte[] imageData = System.IO.File.ReadAllBytes (imagePath);		
		Debug.Log ("imageData Length: " + imageData.Length);
		sendImageToScene (platform, imageData, scene);		
	}

	private void sendImageToScene (int platform, byte[] imageData, int scene)
	{
		long timeStamp = SharedInfo.GetTimeStamp ();
		string fileName = String.Format ("{0:D}.jpg", timeStamp);		
		string filepath = System.IO.Path.Combine (Application.persistentDataPath, fileName);
		Debug.Log ("filepath: " + filepath);
		FileStream fs = new FileStream (filepath, FileMode.Create);
		fs.Write (imageData, 0, imageData.Length);
		fs.Flush ();
		fs.Close ();
		fs.Dispose ();
		if (scene == 0) {
			ShareImage (platform, filepath);
		} else if (scene == 1) {
			ShareImageToZone (platform, filepath);
		}
	}

	public void ShareImageTest (int platform)
	{
		string imagePath = System.IO.Path.Combine (Application.streamingAssetsPath, "hhby.jpg");
		Debug.Log ("imagePath: " + imagePath);
		StartCoroutine (downloadImageToScene (platform, imagePath, 0));
	}

	public void ShareImage (int platform, string path)
	{
		#if UNITY_ANDROID
		object[] param = new object[] { platform, path };
		instance.Call ("ShareImage", param);
		#endif
	}
	
	public void ShareImageToZoneTest (int platform)
	{
		string imagePath = System.IO.Path.Combine (Application.streamingAssetsPath, "hhby.jpg");
		Debug.Log ("imagePath: " + imagePath);
		StartCoroutine (downloadImageToScene (platform, imagePath, 1));
	}
	
	public void ShareImageToZone (int platform, string path)
	{
		#if UNITY_ANDROID
		object[] param = new object[] { platform, path };
		instance.Call ("ShareImageToZone", param);
		#endif
	}

	#endregion app method

	#region callback

	public void OnYybSignIn (string message)
	{
		OnYybMessage (message);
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

	public void OnYybSignOut (string message)
	{
		OnYybMessage (message);
	}
	
	public void OnYybPay (string message)
	{
		OnYybMessage (message);
		SharedInfo retInfo = SharedInfo.CreateFromJSON (message);
		if (retInfo.status == 0) {
			Debug.Log ("Yyb Pay Success");
			string purchaseData = this.GetPurchaseData ();
			OnYybMessage ("purchaseData: " + purchaseData);
			onPayDone (purchaseData, String.Empty);
		}
	}

	public void OnYybMessage (string message)
	{
		Debug.Log ("Yyb:" + message);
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

	#endregion 扩展接口
}
}
