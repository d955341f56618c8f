/*
 * Wraps a Java helper class for Alipay on Android. Init creates a persistent GameObject to host
 * the component, Awake starts the Java side and logs whether the app is installed, Pay forwards an
 * order string, and OnAlipayPay parses the JSON result and passes it to onPayHandler.
 */
using System;
using UnityEngine;

namespace managers.plat
{
	public class Alipay : MonoBehaviour
	{
		private const string className = "com.lorronex.signin2.AlipayHelpers";

		private static AndroidJavaClass activityClass;

		private static AndroidJavaObject instance
		{
			get { return activityClass.GetStatic<AndroidJavaObject>("Instance"); }
		}

		/// <summary>
		/// Init does not set this field; a caller assigns it, and while it is null pay results are
		/// only logged.
		/// </summary>
		public Action<SharedInfo> onPayHandler;

		#region Call Java
		static void AlipaySetUnityObjectName(string objectName) { }
		static bool AlipayAppInstalled() { return false; }
		static void AlipayPayTest() { }
		static void AlipayPay(string msg) { }
		#endregion

		public static Alipay Init()
		{
			var gameO = new GameObject("Alipay");
			DontDestroyOnLoad(gameO);
			Alipay plugin = gameO.AddComponent<Alipay>();
			return plugin;
		}

		void Awake()
		{
			init();
			// IsAppInstalled goes through instance, so this check must come after init.
			if (IsAppInstalled())
			{
				OnAlipayMessage("Alipay is installed");
			}
			else
			{
				OnAlipayMessage("no Alipay");
			}
		}

		void init()
		{
			activityClass = new AndroidJavaClass(className);
			activityClass.SetStatic("UnityObjectName", gameObject.name);
			activityClass.CallStatic("Start");
		}

		void OnDestroy()
		{
			if (activityClass != null) activityClass.Dispose();
		}

		public bool IsAppInstalled()
		{
			return instance.Call<bool>("IsAppInstalled");
		}

		public void PayTest()
		{
			instance.Call("PayTest");
		}

		public void Pay(string msg)
		{
			instance.Call("Pay", msg);
		}

		public void OnAlipayPay(string message)
		{
			OnAlipayMessage(message);
			SharedInfo info = SharedInfo.CreateFromJSON(message);
			if (onPayHandler != null)
			{
				onPayHandler(info);
			}
		}

		public void OnAlipayMessage(string message)
		{
			Debug.Log("Alipay:" + message);
		}
	}
}
