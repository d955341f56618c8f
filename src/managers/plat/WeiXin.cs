/*
 * Connects the game to a second Android Java helper class in the same pattern. Init creates a
 * persistent GameObject, and Awake stores the Java class statically, hands over the object's name
 * and calls Start. Requests then go through the class's static Instance. Besides sign-in and
 * payment it shares links and images. Image sharing first copies the picture bytes into a
 * timestamped file under persistentDataPath, then gives that path to Java. Results return as JSON
 * strings to the On* handlers: sign-in goes to the callback given to Init, and payment goes to the
 * public onPayHandler if one is set.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
namespace managers.plat {
	public class WeiXin : MonoBehaviour {
		private const string className = "com.lorronex.signin2.WXHelpers";
		/// <summary>
		/// Needs activityClass from Awake; the field is static and shared by all WeiXin components.
		/// </summary>
		private static AndroidJavaObject instance {
			get {
				return activityClass.GetStatic<AndroidJavaObject>("Instance");
			}
		}
		private static void WXSetUnityObjectName(string objectName) {
		}
		private static void WXSignIn() {
		}
		private static void WXSignOut() {
		}
		private static string WXGetOpenId() {
			return string.Empty;
		}
		private static string WXGetAccessToken() {
			return string.Empty;
		}
		private static string WXGetNickname() {
			return string.Empty;
		}
		private static void WXShare(string appUrl, string quote, string desc) {
		}
		private static void WXShareTimeline(string appUrl, string quote) {
		}
		private static void WXShareImage(string path) {
		}
		private static void WXShareImageToZone(string path) {
		}
		private static bool WXAppInstalled() {
			return false;
		}
		private static string WXGetAccountInfo() {
			return string.Empty;
		}
		private static void WXPay(string msg) {
		}
		private static AndroidJavaClass activityClass;
		private Action<SignInVo> onSignIn;
		/// <summary>
		/// Public and optional; assign it after Init to receive parsed payment results.
		/// </summary>
		public Action<SharedInfo> onPayHandler;
		public static WeiXin Init(Action<SignInVo> signInFunc) {
			GameObject gameObject = new GameObject("WeiXin");
			DontDestroyOnLoad(gameObject);
			WeiXin weiXin = gameObject.AddComponent<WeiXin>();
			weiXin.onSignIn = signInFunc;
			return weiXin;
		}
		private void Awake() {
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic<string>("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start");
		}
		private void setUnityObjectName(string objectName) {
			activityClass.SetStatic<string>("UnityObjectName", objectName);
		}
		/// <summary>
		/// Releases the Java class reference held in the static field when the GameObject is
		/// destroyed.
		/// </summary>
		private void OnDestroy() {
			if (activityClass != null) {
				activityClass.Dispose();
			}
		}
		/// <summary>
		/// The answer comes from the Java helper on each call; nothing is cached here.
		/// </summary>
		public bool IsAppInstalled() {
			return instance.Call<bool>("IsAppInstalled");
		}
		public void SignIn() {
			instance.Call("SignIn");
		}
		public void SignOut() {
			instance.Call("SignOut");
		}
		public void Pay(string msg) {
			instance.Call("Pay", msg);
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
		public void ShareTest() {
			string appUrl = "market://details?id=com.lorronex.oceantradeking";
			string quote = "【大航海家】最好玩的航海手遊，和我一起打海盜，探寶藏";
			string desc = "比比誰先招到哥倫布";
			Share(appUrl, quote, desc);
		}
		/// <summary>
		/// The three strings are passed to Java as separate arguments in the order appUrl, quote,
		/// desc.
		/// </summary>
		public void Share(string appUrl, string quote, string desc) {
			instance.Call("Share", new object[] {
				appUrl,
				quote,
				desc
			});
		}
		public void ShareTimelineTest() {
			string appUrl = "market://details?id=com.lorronex.oceantradeking";
			string quote = "【大航海家】最好玩的航海手遊，和我一起打海盜，探寶藏";
			ShareTimeline(appUrl, quote);
		}
		public void ShareTimeline(string appUrl, string quote) {
			instance.Call("ShareTimeline", new object[] {
				appUrl,
				quote
			});
		}
		/// <summary>
		/// Coroutine. A path containing "://" is treated as a URL and downloaded with WWW, and
		/// execution pauses until the download finishes. On Android, streamingAssetsPath is a jar:
		/// URL, so the test paths take this branch. Any other path is read from disk at once.
		/// Either way the bytes go to sendImageToScene with the same scene value.
		/// </summary>
		private IEnumerator downloadImageToScene(string imagePath, int scene) {
			byte[] imageData;
			if (imagePath.Contains("://")) {
				WWW www = new WWW(imagePath);
				yield return www;
				imageData = www.bytes;
			}
			else {
				imageData = File.ReadAllBytes(imagePath);
			}
			Debug.Log("imageData Length: " + imageData.Length);
			sendImageToScene(imageData, scene);
		}
		/// <summary>
		/// Synchronous variant for plain file paths only; File.ReadAllBytes throws for a missing
		/// file or a URL.
		/// </summary>
		private void readImageToScene(string imagePath, int scene) {
			byte[] imageData = File.ReadAllBytes(imagePath);
			Debug.Log("imageData Length: " + imageData.Length);
			sendImageToScene(imageData, scene);
		}
		/// <summary>
		/// Copies the bytes to a local file so Java gets a file path. The name comes from the
		/// timestamp, e.g. a timestamp of 12345 gives 12345.jpg in persistentDataPath.
		/// FileMode.Create overwrites a file of the same name.
		/// </summary>
		private void sendImageToScene(byte[] imageData, int scene) {
			long timeStamp = SharedInfo.GetTimeStamp();
			string fileName = string.Format("{0:D}.jpg", timeStamp);
			string filePath = Path.Combine(Application.persistentDataPath, fileName);
			Debug.Log("filepath: " + filePath);
			FileStream fs = new FileStream(filePath, FileMode.Create);
			fs.Write(imageData, 0, imageData.Length);
			fs.Flush();
			fs.Close();
			fs.Dispose();
			// Scene 0 goes to ShareImage and scene 1 to ShareImageToZone; any other value writes
			// the file but shares nothing.
			if (scene == 0) {
				ShareImage(filePath);
			}
			else if (scene == 1) {
				ShareImageToZone(filePath);
			}
		}
		/// <summary>
		/// Runs as a coroutine because the streaming-assets path may need a download first.
		/// </summary>
		public void ShareImageTest() {
			string imagePath = Path.Combine(Application.streamingAssetsPath, "hhby.jpg");
			Debug.Log("imagePath: " + imagePath);
			StartCoroutine(downloadImageToScene(imagePath, 0));
		}
		public void ShareImage(string path) {
			instance.Call("ShareImage", new object[] {
				path
			});
		}
		public void ShareImageToZoneTest() {
			string imagePath = Path.Combine(Application.streamingAssetsPath, "hhby.jpg");
			Debug.Log("imagePath: " + imagePath);
			StartCoroutine(downloadImageToScene(imagePath, 1));
		}
		public void ShareImageToZone(string path) {
			instance.Call("ShareImageToZone", new object[] {
				path
			});
		}
		/// <summary>
		/// Builds a SignInVo for every status and passes the status through for the callback to act
		/// on. Identity fields are read back from Java, accountInfo is left unset, and onSignIn
		/// must be set.
		/// </summary>
		public void OnWXSignIn(string message) {
			OnWXMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			SignInVo vo = new SignInVo();
			vo.openid = GetOpenId();
			vo.nickname = GetNickname();
			vo.accessToken = GetAccessToken();
			vo.status = info.status;
			vo.message = info.message;
			onSignIn(vo);
		}
		/// <summary>
		/// Only the log line has an effect; no game callback is raised.
		/// </summary>
		public void OnWXSignOut(string message) {
			OnWXMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (info.status == 0) {
			}
		}
		/// <summary>
		/// Payment status is not checked here; the handler receives the parsed info and decides.
		/// </summary>
		public void OnWXPay(string message) {
			OnWXMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (onPayHandler != null) {
				onPayHandler(info);
			}
		}
		public void OnWXMessage(string message) {
			Debug.Log("微信:" + message);
		}
	}
}
