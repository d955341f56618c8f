/*
 * Bridges to native Android code for store links, channel lookup and device identifiers. The
 * constructor creates the Java class handle only on Android. The public lookups check the
 * configured plat name, then delegate to private helpers that call methods on the current Unity
 * activity. Off Android those helpers return an empty string.
 */
using UnityEngine;
using framework.mvc;
using service.events;
using com.jallevia.events;
using framework.service;
using framework;
using messages;
using managers.events;
using managers.data;
using managers.constant;
using managers.plat;

namespace managers
{
	public class PluginProxy
	{
		/// <summary>
		/// Null on every platform other than Android, so ShowGooglePlay and ShowYyb must only be
		/// called on Android.
		/// </summary>
		AndroidJavaClass androdPlugin;
		
		public PluginProxy()
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				androdPlugin = new AndroidJavaClass("com.lorronex.tools.LinkApp");
			}
		}

		
		/// <summary>
		/// 显示谷歌市场
		/// </summary>
		public void ShowGooglePlay()
		{
			// Passes the app identifier so the native side can open this app's store page.
			androdPlugin.CallStatic("showGooglePlay", new object[]{ Application.identifier});
		}
		/// <summary>
		/// 显示应用宝
		/// </summary>
		public void ShowYyb()
		{
			string identifier = Application.identifier;
			// Passes a store package name, the app identifier, and a web fallback built by
			// appending the identifier to a query string.
			androdPlugin.CallStatic("goMarket", new object[]{ "com.tencent.android.qqdownloader", identifier, "http://a.app.qq.com/o/simple.jsp?pkgname=" + identifier });
		}
		
		/// <summary>
		/// 获取渠道
		/// </summary>
		/// <value>The channel.</value>
		public string GetChannel()
		{
			// A configured list with exactly one channel wins on any platform. Otherwise Android
			// asks the native plugin and maps null to empty, while iOS uses the first configured
			// channel. Example: configured channels a and b return a on iOS but the plugin's value
			// on Android.
			if(Proxies.conf.plat.channel!=null && Proxies.conf.plat.channel.Length == 1)
			{
				return Proxies.conf.plat.channel[0];
			}
			
			if(Application.platform == RuntimePlatform.Android)
			{
				string channel = androdPlugin.CallStatic<string>("getChannel");
				
				if(string.IsNullOrEmpty(channel))
				{
					return string.Empty;
				}else
				{
					return channel;
				}
			}else if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				if(Proxies.conf.plat.channel != null && Proxies.conf.plat.channel.Length>0)
				{
					return Proxies.conf.plat.channel[0];
				}
				
			}
			
			return string.Empty;
		}
		
		/// <summary>
		/// 查询android设备的广告主ID
		/// </summary>
		/// <returns>The info.</returns>
		public string AdsInfo()
		{
			
			// The advertising id is queried only for the listed plat names; all others get an
			// empty string.
			if(Proxies.conf.plat.name == Plat.self.name 
				| Proxies.conf.plat.name == Plat.test.name 
				   || Proxies.conf.plat.name == Plat.self2.name
				    || Proxies.conf.plat.name == Plat.wifiGoogleCht.name
				|| Proxies.conf.plat.name == Plat.iosWifiCht.name
				|| Proxies.conf.plat.name == Plat.wifiAmerica.name
				|| Proxies.conf.plat.name == Plat.wifiEurope.name)
			{
				return GetAdsInfo();
			}
			return string.Empty;
		}
		
		/// <summary>
		/// 查询IMEI
		/// </summary>
		/// <returns>The info.</returns>
		public string IMEI()
		{
				// Unlike AdsInfo and DeviceInfo, this applies no plat check.
				return GetIMEI();
		}
		
		/// <summary>
		/// 查询设备信息
		/// </summary>
		/// <returns>The info.</returns>
		public string DeviceInfo()
		{
			if(Proxies.conf.plat.name == Plat.wifiGoogleCht.name
				|| Proxies.conf.plat.name == Plat.iosWifiCht.name
				|| Proxies.conf.plat.name == Plat.wifiAmerica.name
				|| Proxies.conf.plat.name == Plat.wifiEurope.name)
			{
				return GetDeviceInfo();
			}
			return string.Empty;
		}

		
		/// <summary>
		/// 获取手机的imei(手机唯一识别码)
		/// </summary>
		/// <returns>The imei.</returns>
		private string GetIMEI()
		{
			Debug.Log("获取IMEI");
			if(Application.platform == RuntimePlatform.Android)
			{
				// The using blocks dispose the Java class and activity references after the call;
				// the activity must expose a GetIMEI method.
				using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
					using(AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")){
						return jo.Call<string>("GetIMEI");
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// 获取手机的DeviceInfo
		/// </summary>
		/// <returns>The device info.</returns>
		private string GetDeviceInfo()
		{
			Debug.Log("获取deviceInfo");
			if(Application.platform == RuntimePlatform.Android)
			{

				using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
					using(AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")){
						return jo.Call<string>("GetDeviceInfo");
					}
				}
			}
			
			return string.Empty;			
		}

		/// <summary>
		/// 获取广告主标示
		/// </summary>
		/// <returns></returns>
		private string GetAdsInfo()
		{
			// Returns early off Android, before anything is logged.
			if(Application.platform != RuntimePlatform.Android)
			{
				return string.Empty;
			}
			Debug.Log("获取adsInfo");
			
			using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
				using(AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")){
					return jo.Call<string>("GetAdsInfo");
				}
			}
		}
	}
}
