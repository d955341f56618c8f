/*
 * Creates the sign-in providers for one platform setup, all sharing one sign-in callback: Apple
 * only when the configured plugins list its entry, WifiKey only on Android, and Google and
 * Facebook always.
 */
using System;
using System.Linq;
using UnityEngine;
namespace managers.plat {
	public class WifiHaiwai {
		private Apple apple;
		private WifiKey wifiKey;
		private Google google;
		private Facebook facebook;
		public WifiHaiwai(Action<SignInVo> OnSignIn) {
			if (HasSign("苹果")) {
				apple = Apple.Init(OnSignIn);
			}
			if (Application.platform == RuntimePlatform.Android) {
				wifiKey = WifiKey.Init(OnSignIn);
			}
			google = Google.Init(OnSignIn);
			facebook = Facebook.Init(OnSignIn);
		}
		public void CreateNewUser() {
		}
		public void Signin() {
		}
		public void SignOut() {
		}
		public void AwardTongbao() {
		}
		public void Buy() {
		}
		public void UseItem() {
		}
		public void CreateRole() {
		}
		public void PlayGame() {
		}
		/// <summary>
		/// Exact, case-sensitive match against each configured plugin name.
		/// </summary>
		public bool HasSign(string plugin) {
			return Proxies.conf.plat.plugins.Contains(plugin);
		}
	}
}
