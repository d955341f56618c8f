/*
 * Forwards game events such as registration, sign-in, rewards, item use, role creation and level
 * changes to the tracking calls of the providers it was given. WifiKey and Apple may be null and
 * are skipped when absent. Facebook is called without a check, so CreateRole, NewbieDone and
 * LevelChanged need a non-null Facebook.
 */
using System;
using System.Linq;
using UnityEngine;
namespace managers.plat {
	public class WifiHaiwaiRecord {
		private Apple apple;
		private WifiKey wifiKey;
		private Google google;
		private Facebook facebook;
		public WifiHaiwaiRecord(Google google1, Facebook facebook1, Apple apple1, WifiKey wifiKey1) {
			OnMessage("INIT");
			google = google1;
			facebook = facebook1;
			wifiKey = wifiKey1;
			apple = apple1;
		}
		public void RegSelfAccount(string username) {
			OnMessage("newAccount");
			if (wifiKey != null) {
				wifiKey.LogOnRegister("self", username);
			}
		}
		public void OnSignin(string username) {
			OnMessage("logint");
			if (wifiKey != null) {
				wifiKey.LogOnProfileSignIn("self", username);
			}
		}
		public void SignOut() {
			OnMessage("logout");
			if (wifiKey != null) {
				wifiKey.LogOnProfileSignOff();
			}
		}
		/// <summary>
		/// The long amount is cast to int. In an unchecked context, values beyond int.MaxValue
		/// wrap, e.g. 3000000000 becomes -1294967296.
		/// </summary>
		public void RecordFeiqian(long feiqian, string tips) {
			OnMessage(tips);
			if (wifiKey != null) {
				wifiKey.LogOnReward((int)feiqian, tips);
			}
		}
		public void UseTongbao(long tongbao, string tips) {
			OnMessage(tips);
			if (wifiKey != null) {
				// Recorded as a purchase with the tips text as item, item number 0 and the cast
				// amount as currency.
				wifiKey.LogOnPurchase(tips, 0, (int)tongbao);
			}
		}
		public void UseItem(string itemName, int count) {
			OnMessage(itemName);
			if (wifiKey != null) {
				wifiKey.LogOnUse(itemName, count);
			}
		}
		public void CreateRole() {
			OnMessage("newRole");
			if (wifiKey != null) {
				wifiKey.LogNewRole(Proxies.conf.roleid);
			}
			facebook.SetData("register", "Facebook");
			if (apple != null) {
				apple.SetData("register", "Apple");
			}
		}
		/// <summary>
		/// The server id is set before the role login; both values come from Proxies.conf.
		/// </summary>
		public void PlayGame() {
			if (wifiKey != null) {
				wifiKey.LogSetCurrentServerId(Proxies.conf.serverid);
				wifiKey.LogLoginRole(Proxies.conf.roleid);
			}
		}
		public void NewbieDone() {
			facebook.SetData("tutorialcompletes", string.Empty);
			if (apple != null) {
				apple.SetData("tutorialcompletes", string.Empty);
			}
		}
		public void LevelChanged() {
			facebook.SetData("levelup", Proxies.player.vo.roleLevel.ToString());
			if (apple != null) {
				apple.SetData("levelup", Proxies.player.vo.roleLevel.ToString());
			}
		}
		public bool HasSign(string plugin) {
			return Proxies.conf.plat.plugins.Contains(plugin);
		}
		private void OnMessage(string v) {
			Debug.Log("WifiRecord:" + v);
		}
	}
}
