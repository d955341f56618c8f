/*
 * Bridges QQ sign-in and image sharing to an Android Java helper class. Init creates a persistent
 * GameObject and adds this component. Awake then binds the Java class, tells it the GameObject's
 * name and starts it. Public calls forward to the Java singleton fetched through the instance
 * property, and results come back as JSON strings to the public OnQQ methods, which build a
 * SignInVo for the stored callback. Image sharing first copies the image into persistent storage
 * and then hands that file path to Java.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

namespace managers.plat
{
	public class QQ: MonoBehaviour
	{
		const string className = "com.lorronex.signin2.QQHelpers";
		/// <summary>
		/// This field is static, so every QQ component shares it, and OnDestroy disposes it.
		/// </summary>
		static AndroidJavaClass activityClass;
		static AndroidJavaObject instance {
			// The Java singleton is read again from the Java class on every access, so it reflects
			// whatever object the Java side currently stores, and Awake must have run first.
			get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); }
		}

		[DllImport("__Internal")]
		private static extern void QQSetUnityObjectName(string objectName);
		[DllImport ("__Internal")]
		private static extern void QQSignIn ();
		[DllImport ("__Internal")]
		private static extern void QQSignOut ();
		[DllImport ("__Internal")]
		private static extern string QQGetOpenId ();
		[DllImport ("__Internal")]
		private static extern string QQGetAccessToken ();
		[DllImport ("__Internal")]
		private static extern string QQGetNickname ();
		[DllImport ("__Internal")]
		private static extern void QQShareImage (string path);
		[DllImport ("__Internal")]
		private static extern void QQShareImageToZone (string path);
		[DllImport ("__Internal")]
		private static extern bool QQAppInstalled ();
		[DllImport ("__Internal")]
		private static extern string QQGetAccountInfo ();
		
		private Action<SignInVo> onSignIn;
		
		public static QQ Init(Action<SignInVo> signInFunc){
			GameObject go = new GameObject("QQ");
			DontDestroyOnLoad(go);
			// AddComponent runs Awake at once, before onSignIn is assigned, so Awake must not rely
			// on the callback.
			QQ instance = go.AddComponent<QQ>();
			instance.onSignIn = signInFunc;
			return instance;
		}
		
		void Awake() {
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic<string>("UnityObjectName", this.gameObject.name);
			activityClass.CallStatic("Start");
		}

		void setUnityObjectName(string objectName) {
			activityClass.SetStatic<string>("UnityObjectName", objectName);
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

		public bool IsAppInstalled() {
			return instance.Call<bool>("IsAppInstalled");
		}

		/// <summary>
		/// Paths that contain "://" are fetched with WWW because File cannot open URLs. Plain file
		/// paths are read directly.
		/// </summary>
		IEnumerator downloadImageToScene(string imagePath, int scene){
			byte[] imageData;
			if(imagePath.Contains("://")){
				WWW www = new WWW(imagePath);
				yield return www;
				imageData = www.bytes;
			}else{
				imageData = File.ReadAllBytes(imagePath);
			}
			
			Debug.Log("imageData Length: "+imageData.Length);
			
			sendImageToScene(imageData, scene);
		}
		
		void readImageToScene(string imagePath, int scene){
			byte[] imageData = File.ReadAllBytes(imagePath);
			Debug.Log("imageData Length: "+imageData.Length);
			
			sendImageToScene(imageData, scene);
		}
		
		void sendImageToScene(byte[] imageData, int scene){
			long n = SharedInfo.GetTimeStamp();
			// The timestamp becomes the file name, so 12345 gives "12345.jpg", and two shares with
			// the same timestamp value overwrite one file.
			string fileName = string.Format("{0:D}.jpg", n);
			string filepath = Path.Combine(Application.persistentDataPath, fileName);
			Debug.Log("filepath: "+filepath);
			FileStream fs1 = new FileStream(filepath, FileMode.Create);
			fs1.Write(imageData, 0, imageData.Length);
			fs1.Flush();
			fs1.Close();
			fs1.Dispose();
			
			// Scene 0 calls ShareImage and scene 1 calls ShareImageToZone. Any other value only
			// writes the file.
			if(scene == 0) {
				this.ShareImage(filepath);
			}
			else if(scene == 1) {
				this.ShareImageToZone(filepath);
			}
		}
		
		public void ShareImageTest() {
			String imagePath = Path.Combine(Application.streamingAssetsPath, "hhby.jpg");
			Debug.Log("imagePath: " + imagePath);
			StartCoroutine(downloadImageToScene(imagePath, 0));
		}
		
		public void ShareImage(String path) {
			instance.Call("ShareImage", path);
		}
		
		public void ShareImageToZoneTest() {
			String imagePath = Path.Combine(Application.streamingAssetsPath, "hhby.jpg");
			Debug.Log("imagePath: " + imagePath);
			StartCoroutine(downloadImageToScene(imagePath, 1));
		}
		
		public void ShareImageToZone(string path) {
			instance.Call("ShareImageToZone", path);
		}
		
		
		/// <summary>
		/// Status and message come from the JSON, while openid, nickname and token are fetched from
		/// Java at this moment. The callback runs whatever the status is, so Init must have been
		/// given a non-null callback.
		/// </summary>
		public void OnQQSignIn(string message) {
			OnQQMessage(message);
			
			SharedInfo shared = SharedInfo.CreateFromJSON(message);
			SignInVo vo = new SignInVo();
			vo.openid = this.GetOpenId();
			vo.nickname = this.GetNickname();
			vo.accessToken = this.GetAccessToken();
			vo.status = shared.status;
			vo.message = shared.message;
			
			onSignIn(vo);
		}
		
		public void OnQQSignOut(string message) {
			OnQQMessage(message);
		}
		
		public void OnQQMessage(string message) {
			Debug.Log("QQ:" + message);
		}
	}
}
