/*
 * Gathers the game's sign-in, payment and reporting SDK wrappers behind one event dispatcher, and
 * chooses which to start from the sign-in and pay plugin name lists in Proxies.conf.plat. The
 * constructor creates each configured wrapper and hands it OnSignIn, and for most wrappers
 * OnSignOut as well. It also subscribes to the player level, player logout and purchase events.
 * SignIn stores the caller's callback and forwards to the chosen wrapper, which answers through
 * OnSignIn. Game milestones flow through Init, LevelChanged, CreateRole and SetData, and go either
 * to WifiHaiwaiRecord when it exists or to the configured wrappers that accept them. Sign-out
 * clears the saved registration entry, returns to the Signin scene and raises ON_SIGN_OUT.
 */
using System;
using System.Linq;
using UnityEngine;
using framework.utils;
using com.jallevia.events;
using framework.service;

namespace managers
{
	/// <summary>
	/// Each platform field stays null unless its plugin name is configured, so code reaching a
	/// wrapper depends on the matching HasSign or HasPay entry being present.
	/// </summary>
	public class PlatProxy:EventDispatcher
	{
		public const string SIGN_DONE = "sign_done";

		public managers.plat.WeiXin weixin;
		public managers.plat.Yyb yyb;
		public managers.plat.QQ qq;
		public managers.plat.Google google;
		public managers.plat.Facebook facebook;
		public managers.plat.Apple apple;
		public managers.plat.Alipay alipay;
		public managers.plat.WifiKey wifiKey;
		public managers.plat.YiJie yijie;
		public managers.plat.YueWen yuewen;
		public managers.plat.Guaimao guaimao;
		public managers.plat.Haima haima;
		public managers.plat.Huawei huawei;
		public managers.plat.Xiaomi xiaomi;
		public managers.plat.Vivo vivo;
		public managers.plat.Oppo oppo;
		public managers.plat.Qihoo qihoo;
		public managers.plat.Meizu meizu;
		public managers.plat.Aligames aligames;
		public managers.plat.Lenovo lenovo;
		public managers.plat.Baidu baidu;
		public managers.plat.Leyou leyou;
		public managers.plat.Qiangwan qiangwan;
		public managers.plat.Leshu leshu;
		public managers.plat.Haiwan hiwan;
		public managers.plat.WifiHaiwaiRecord WifiHaiwaiRecord;

		/// <summary>
		/// These are the only keys SetData forwards to the guaimao wrapper; other keys are dropped
		/// for it.
		/// </summary>
		readonly string [] guaimaoData = new string[]{"createrole", "tutorialcompletes" };
		/// <summary>
		/// These are the keys SetData forwards to qihoo, renamed before sending: createrole becomes
		/// createRole and levelup becomes levelUp.
		/// </summary>
		readonly string [] qihooData = new string[]{"createrole", "levelup" };

		public const string ON_SIGN_OUT = "ON_SIGN_OUT";
		/// <summary>
		/// Holds the callback from the pending SignIn call. OnSignIn invokes it once and then
		/// clears it, so a later result with no new SignIn takes the sign-out path.
		/// </summary>
		private Action<managers.plat.SignInVo> signInDone;
		/// <summary>
		/// Holds a sign-in result that arrived with no pending callback. It is reset to null when a
		/// callback consumes a later result.
		/// </summary>
		public managers.plat.SignInVo rInfo;
		public PlatProxy()
		{
			// Google starts if it is named in either the sign-in list or the pay list; weixin,
			// wifiKey and apple below follow the same either-list rule.
			if(HasSign("谷歌") || HasPay("谷歌"))
			{
				google = managers.plat.Google.Init(OnSignIn);
			}
			if(HasSign("facebook"))
			{
				facebook = managers.plat.Facebook.Init(OnSignIn);
			}
			// yyb is chosen from the pay list only, but SignIn routes the two social-login cases
			// through it when it exists.
			if(HasPay("应用宝"))
			{
				yyb = managers.plat.Yyb.Init(OnSignIn);
			}
			if(HasSign("QQ登录"))
			{
				qq = managers.plat.QQ.Init(OnSignIn);
			}
			if(HasSign("微信登录") || HasPay("微信支付") )
			{
				weixin = managers.plat.WeiXin.Init(OnSignIn);
			}
			if(HasSign("易接"))
			{
				yijie = managers.plat.YiJie.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("阅文"))
			{
				yuewen = managers.plat.YueWen.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("怪猫"))
			{
				guaimao = managers.plat.Guaimao.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("海马玩"))
			{
				haima = managers.plat.Haima.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("wifikey登录") || HasPay("wifikey支付") )
			{
				wifiKey = managers.plat.WifiKey.Init(OnSignIn);
			}
			if(HasSign("华为"))
			{
				huawei = managers.plat.Huawei.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("小米"))
			{
				xiaomi = managers.plat.Xiaomi.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("vivo"))
			{
				vivo = managers.plat.Vivo.Init(OnSignIn, OnSignOut);
			}
			// Plugin names are matched exactly, so the trailing space in this key, and in the
			// qihoo and aligames keys, must also be present in the configured list.
			if(HasSign("oppo "))
			{
				oppo = managers.plat.Oppo.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("qihoo "))
			{
				qihoo = managers.plat.Qihoo.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("Meizu"))
			{
				meizu = managers.plat.Meizu.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("aligames "))
			{
				aligames = managers.plat.Aligames.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("lenovo"))
			{
				lenovo = managers.plat.Lenovo.Init(OnSignIn, OnSignOut);
			}
			if(HasSign("baidu"))
			{
				baidu = managers.plat.Baidu.Init(OnSignIn, OnSignOut);
			}
			if (HasPay("支付宝"))
			{
				
				// This payment-only wrapper receives no sign-in or sign-out callbacks.
				alipay = managers.plat.Alipay.Init();
			}
			
			if(HasSign("苹果") ||  HasPay("苹果") )
			{
				apple = managers.plat.Apple.Init(OnSignIn);
			}
			if (HasSign("ios乐游"))
			{
				leyou = managers.plat.Leyou.Init(OnSignIn, OnSignOut);
			}
			if (HasSign("ios乐蜀"))
			{
				leshu = managers.plat.Leshu.Init(OnSignIn, OnSignOut);
			}
			if (HasSign("ios抢玩"))
			{
				qiangwan = managers.plat.Qiangwan.Init(OnSignIn, OnSignOut);
			}

			if (HasSign("ios_haiwan"))
			{
				hiwan = managers.plat.Haiwan.Init (OnSignIn, OnSignOut);
			}
			if(IsWifiHaiwai())
			{
				// On Android an overseas build always gets a wifiKey wrapper, and on iPhone an
				// apple wrapper, even when neither list names them. WifiHaiwaiRecord then receives
				// whichever of google, facebook, apple and wifiKey exist, and any of them may be
				// null.
				if(Application.platform == RuntimePlatform.Android && wifiKey == null)
				{
					wifiKey = managers.plat.WifiKey.Init(OnSignIn);
				}
				if(Application.platform == RuntimePlatform.IPhonePlayer && apple == null)
				{
					apple = managers.plat.Apple.Init(OnSignIn);
				}
				WifiHaiwaiRecord = new managers.plat.WifiHaiwaiRecord(google, facebook, apple, wifiKey);
			}
			// These subscriptions drive LevelChanged, LogOut and Pruchased, so Proxies.player and
			// Proxies.pay must already exist when this proxy is constructed.
			Proxies.player.AddEventListener(managers.events.PlayerEvent.LEVEL_CHANGE, LevelChanged);
			Proxies.player.AddEventListener(managers.events.PlayerEvent.LOGOUT, LogOut);
			Proxies.pay.AddEventListener(managers.events.PayEvent.PRUCHASED, Pruchased);
		}
		private bool HasPay(string plugin)
		{
			// This is an exact string lookup, so a name that differs only by case or spacing is
			// not found.
			return Proxies.conf.plat.payPlugins.Contains(plugin);
		}
		public bool HasSign(string plugin)
		{
			return Proxies.conf.plat.plugins.Contains(plugin);
		}
		/// <summary>
		/// Returns true exactly when a configured sign-in plugin is one of the seventeen whose
		/// wrapper got the OnSignOut callback in the constructor. It reads the lists through
		/// Proxies.plat rather than through this instance.
		/// </summary>
		public bool everytimeLogin()
		{
			return Proxies.plat.HasSign("易接")
				|| Proxies.plat.HasSign("阅文")
				|| Proxies.plat.HasSign("华为")
				|| Proxies.plat.HasSign("小米")
				|| Proxies.plat.HasSign("vivo")
				|| Proxies.plat.HasSign("qihoo ")
				|| Proxies.plat.HasSign("oppo ")
				|| Proxies.plat.HasSign("海马玩")
				|| Proxies.plat.HasSign("怪猫")
				|| Proxies.plat.HasSign("Meizu")
				|| Proxies.plat.HasSign("baidu")
				|| Proxies.plat.HasSign("aligames ")
				|| Proxies.plat.HasSign("lenovo")
				|| Proxies.plat.HasSign("ios乐游")
				|| Proxies.plat.HasSign("ios乐蜀")
				|| Proxies.plat.HasSign("ios抢玩")
				|| Proxies.plat.HasSign("ios_haiwan");
		}
		/// <summary>
		/// The callback is stored before dispatch because the wrapper reports back through
		/// OnSignIn. An unmatched signPlat leaves the callback stored without starting any login.
		/// For the two social-login names, an existing yyb wrapper takes precedence and receives 2
		/// or 1 to select the login.
		/// </summary>
		public void SignIn(Action<managers.plat.SignInVo> signInDone, string signPlat)
		{
			this.signInDone = signInDone;
			switch(signPlat)
			{
			case "谷歌":
				google.SignIn();
				break;
			case "facebook":
				facebook.SignIn();
				break;
			case "微信登录":
				if(yyb != null)
				{
					yyb.SignIn(2);
				}else
				{
					weixin.SignIn();
				}
				break;
			case "QQ登录":
				if(yyb != null)
				{
					yyb.SignIn(1);
				}else
				{
					qq.SignIn();
				}
				break;
			case "wifikey登录":
				wifiKey.SignIn();
				break;
			case "苹果":
				apple.SignIn();
				break;
			case "易接":
				yijie.SignIn();
				break;
			case "阅文":
				yuewen.SignIn();
				break;
			case "怪猫":
				guaimao.SignIn();
				break;
			case "海马玩":
				haima.SignIn();
				break;
			case "华为":
				huawei.SignIn();
				break;
			case "小米":
				xiaomi.SignIn();
				break;
			case "vivo":
				vivo.SignIn();
				break;
			case "oppo ":
				oppo.SignIn();
				break;
			case "ios乐游":
				leyou.SignIn();
				break;
			case "ios抢玩":
				qiangwan.SignIn();
				break;
			case "ios_haiwan":
				hiwan.SignIn ();
				break;
			case "ios乐蜀":
				leshu.SignIn();
				break;
			case "qihoo ":
				qihoo.SignIn();
				break;
			case "Meizu":
				meizu.SignIn();
				break;
			case "aligames ":
				aligames.SignIn();
				break;
			case "lenovo":
				lenovo.SignIn();
				break;
			case "baidu":
				baidu.SignIn();
				break;
			}
		}
		/// <summary>
		/// When a callback is waiting, the result goes to it and any stale rInfo is dropped.
		/// Otherwise the result is kept in rInfo and the full sign-out flow runs, which sends the
		/// player back to Signin. In both cases the callback is cleared, so it fires at most once
		/// per SignIn.
		/// </summary>
		public void OnSignIn(managers.plat.SignInVo info)
		{
			if(signInDone != null)
			{
				signInDone(info);
				rInfo = null;
			}else
			{
				rInfo = info;
				OnSignOut();
			}
			this.signInDone = null;
		}

		/// <summary>
		/// After the wrapper is told, the local OnSignOut steps run for every name except 易接,
		/// including names that have no case.
		/// </summary>
		public void SignOut(string plat)
		{
			UnityEngine.Debug.Log("SignOut:" + plat);
			switch(plat)
			{
			case "facebook":
				facebook.SignOut();
				break;
			case "谷歌":
				google.SignOut();
				break;
			case "微信登录":
				weixin.SignOut();
				break;
			case "QQ登录":
				qq.SignOut();
				break;
			case "应用宝":
				yyb.SignOut();
				break;
			case "易接":
				yijie.SignOut();
				break;
			case "阅文":
				yuewen.SignOut();
				break;
			case "怪猫":
				guaimao.SignOut();
				break;
			case "海马玩":
				haima.SignOut();
				break;
			case "华为":
				huawei.SignOut();
				break;
			case "小米":
				xiaomi.SignOut();
				break;
			case "vivo":
				vivo.SignOut();
				break;
			case "oppo ":
				oppo.SignOut();
				break;
			case "qihoo ":
				qihoo.SignOut();
				break;
			case "Meizu":
				meizu.SignOut();
				break;
			case "aligames ":
				aligames.SignOut();
				break;
			case "lenovo":
				lenovo.SignOut();
				break;
			case "baidu":
				baidu.SignOut();
				break;
			case "ios乐游":
				leyou.SignOut();
				break;
			case "ios抢玩":
				qiangwan.SignOut();
				break;
			case "ios_haiwan":
				hiwan.SignOut ();
				break;
			case "ios乐蜀":
				leshu.SignOut();
				break;
			}
			if(plat != "易接")
			{
				OnSignOut();
			}
		}
		/// <summary>
		/// Clears only the dReg entry of the saved role registration file and keeps the rest of it.
		/// It then logs the player out and loads Signin unless that scene is already current, and
		/// dispatches ON_SIGN_OUT in both cases.
		/// </summary>
		private void OnSignOut()
		{
			var path = Application.persistentDataPath + "//" + URLData.roleNew;
			var sroles = XFile.GetProtubfFile<scene.main.signin.RegList>(path);
			sroles.dReg = null;
			XFile.SaveProtubfFile(path, sroles);

			if(Proxies.scene.currScene != "Signin")
			{
				Proxies.player.Logout();
				Proxies.scene.LoadScene("Signin");

			}
			DispatchEvent(ON_SIGN_OUT);
		}

		/// <summary>
		/// Reports entry into the game and needs Proxies.player.vo to be loaded. If the overseas
		/// recorder exists, it alone handles this. Otherwise each configured wrapper receives the
		/// role data, and SetData sends the milestone keys in order, with the activation and
		/// tutorial-start keys only on first login and the newcomer key only for newbies.
		/// </summary>
		public void Init()
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.PlayGame();
				return;
			}
			if(HasSign("应用宝"))
			{
				Debug.Log("yyb.SetRoleData");
				yyb.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("易接"))
			{
				Debug.Log("yijie.SetRoleData");
				yijie.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("阅文"))
			{
				Debug.Log("yuewen.SetRoleData");
				yuewen.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("怪猫"))
			{
				Debug.Log("guaimao.SetRoleData");
				guaimao.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("华为"))
			{
				Debug.Log("huawei.SetRoleData");
				huawei.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("oppo "))
			{
				Debug.Log("oppo.SetRoleData");
				oppo.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("qihoo "))
			{
				Debug.Log("oppo.SetRoleData");
				qihoo.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
				// qihoo receives both the role data and a full enterServer record that includes
				// currency, VIP level, sex and ship power; LogOut sends the matching exitServer.
				qihoo.SetData("enterServer", 
					Proxies.conf.roleid, Proxies.conf.rolename, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server, 
					(int)Proxies.player.vo.tongbao,Proxies.player.vo.vipLevel, Proxies.player.vo.sex, Proxies.ship.GetPower());
			}
			if(HasSign("vivo"))
			{
				Debug.Log("vivo.SetRoleData");
				vivo.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(HasSign("ios抢玩"))
			{
				Debug.Log("qiangwan.SetRoleData");
				// The leading 1 is the code used on entering the game; LevelChanged passes 2,
				// CreateRole 3 and LogOut 5.
				qiangwan.SetData(1, Proxies.conf.username, Proxies.conf.servername, Rolename, RoleLv, CTime);

			}
			if (HasSign ("ios_haiwan")) {
				hiwan.SetData (Proxies.conf.roleid, Proxies.conf.serverid);
			}
			if(HasSign("aligames "))
			{
				Debug.Log("aligames.SetRoleData");
				aligames.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, RoleLv, CTime, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			//所有游戏角色，进入查询界面时 （单机游戏则为游戏主界面）
			SetData("enterGame");
			//玩家选择角色后，或者玩家新建角色后。若该玩家为该游戏的新玩家则发gamestart
			SetData("gamestart");
			if(Proxies.player.vo.firstLogin)
			{
				//当玩家选择角色后、或者玩家新建角色后。若该玩家为该游戏的新玩家则发postActivitionData
				SetData("postActivitionData");
				//游戏进行引导时
				SetData("tutorialstarts");
			}
			if(Proxies.player.IsNewbie())
			{
				SetData("postNewcomerData");
			}
			//当玩家选择角色后、或者玩家新建角色后
			SetData("postRoleLoginData");
		}
		/// <summary>
		/// Sends levelup through SetData and refreshes the iOS role data. When the level crosses
		/// the newbie threshold in this change, it also sends tutorialcompletes. Example: with a
		/// threshold of 10, a change from 9 to 11 fires it, but a change from 10 to 11 does not.
		/// </summary>
		private void LevelChanged( com.jallevia.events.Event e )
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.LevelChanged();
				return;
			}
			SetData("levelup");
			var pe = e as managers.events.PlayerEvent;
			var lvNewbie = managers.data.VariableData.NewbieLevel();
			if(HasSign("ios抢玩"))
			{
				Debug.Log("qiangwan.SetRoleData");
				qiangwan.SetData(2, Proxies.conf.username, Proxies.conf.servername, Rolename, RoleLv, CTime);
			}
			if(HasSign("aligames "))
			{
				Debug.Log("aligames.SetRoleData");
				aligames.SetRoleData(Proxies.conf.roleid, Proxies.player.vo.name, RoleLv, CTime, Proxies.player.vo.zoneId, Proxies.player.vo.server);
			}
			if(pe.lastLv < lvNewbie && pe.currLv >= lvNewbie)
			{
				if(WifiHaiwaiRecord != null)
				{
					WifiHaiwaiRecord.NewbieDone();
				}

				// Only the 易接 and 怪猫 paths of SetData accept tutorialcompletes, so it is sent only
				// when one of them is configured.
				if(HasSign("易接") || HasSign("怪猫"))
				{
					SetData("tutorialcompletes");
				}
			}
		}
		/// <summary>
		/// Unlike Init, this takes the role and server names from Proxies.conf and uses the current
		/// local time as the creation time. The level comes from RoleLv, which yields 0 while no
		/// player record is loaded.
		/// </summary>
		public void CreateRole()
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.CreateRole();
				return;
			}
			SetData("createrole");
			if(HasSign("ios抢玩"))
			{
				Debug.Log("qiangwan.SetRoleData");
				// The converted time is divided by 1000 to give seconds, matching the
				// seconds-based ctime that GetData produces.
				qiangwan.SetData(3, Proxies.conf.username, Proxies.conf.servername, Proxies.conf.rolename, RoleLv, (long)TimeFormatter.ConvertDateTimeInt(DateTime.Now) / 1000);
			}
			if(HasSign("aligames "))
			{
				Debug.Log("aligames.SetRoleData");
				aligames.SetRoleData(Proxies.conf.roleid, Proxies.conf.rolename, RoleLv, (long)TimeFormatter.ConvertDateTimeInt(DateTime.Now) / 1000,null,  Proxies.conf.servername);
			}
		}
		/// <summary>
		/// Every purchase event becomes a postPostPayData report. SetData forwards it only on the
		/// 易接 path, because the 怪猫 and qihoo key filters exclude it.
		/// </summary>
		private void Pruchased( com.jallevia.events.Event e )
		{

			SetData("postPostPayData");
		}
		/// <summary>
		/// createrole必传：创建角色上报
		/// levelup必传：角色升级
		/// tutorialstarts否：进行引导
		/// tutorialcompletes是：引导结束通知
		/// </summary>
		public void SetData(string key)
		{
			// 易接 takes every key. 怪猫 is consulted only when 易接 is absent, and then only for its
			// two keys. qihoo is checked separately, so it can receive a key alongside either of
			// them. Example: levelup with 易接 and qihoo configured goes to both, and qihoo receives
			// it as levelUp.
			if(HasSign("易接"))
			{
				var data = GetData();
				yijie.SetData(key, Proxies.conf.roleid, data.rolename, data.level, data.zoneId, data.server, data.tb, data.vLv, null, data.cTime, data.cTime);
			}else if(HasSign("怪猫") && guaimaoData.Contains(key))
			{
				var data = GetData();
				guaimao.SetData(key, Proxies.conf.roleid, data.rolename, data.level, data.zoneId, data.server, data.tb, data.vLv, null, data.cTime, data.cTime);
				Debug.Log("guaimao.SetData()" + key);
			}
			if(HasSign("qihoo ") && qihooData.Contains( key ) )
			{
				var key2 = key == "createrole" ? "createRole" : "levelUp";
				// qihoo receives zero placeholders for level, zone, currency and the other numbers
				// here, unlike the full records sent from Init and LogOut.
				qihoo.SetData(key2, Proxies.conf.roleid, Proxies.conf.rolename, 0, "0", Proxies.conf.servername, 0, 0, 0, 0);
			}
		}
		/// <summary>
		/// rolename:String         角色名，必传，不能为”null“或空字符串
		/// level:String        角色等级，必传，不能为”null“或空字符串
		/// serverid::String            服务器ID，必传，不能为”null“或空字符串
		/// servername::String      服务器名称，必传，不能为”null“或空字符串
		/// vip:String           玩家vip等级，必传，不能为”null“或空字符串
		/// coin:String          角色游戏内游戏币数量，必传，不能为”null“或空字符串
		/// ctime:String         角色创建时间(时间戳-秒)，必传，不能为”null“或空字符串
		/// </summary>
		public managers.vo.PlatRoleData GetData()
		{
			// Without a loaded player record, only the date, server, zone and role name are
			// filled, from config, and level, currency and VIP keep their defaults. Otherwise
			// every field comes from the player record and the server clock.
			var data = new managers.vo.PlatRoleData();
			if(Proxies.player.vo == null)
			{
				data.date = DateTime.Now;
				data.server = Proxies.conf.servername;
				data.zoneId = Proxies.conf.serverid;
				data.rolename = Proxies.conf.rolename;
			}else
			{
				data.date = Proxies.date.GetServerNow();
				data.rolename = Proxies.player.vo.name;
				data.level = Proxies.player.vo.roleLevel;
				data.zoneId = Proxies.player.vo.zoneId;
				data.server = Proxies.player.vo.server;
				data.tb = (int)Proxies.player.vo.tongbao;
				data.vLv = Proxies.player.vo.vipLevel;
				data.cTime = (int)Proxies.player.vo.cTime;
			}
			// The converted date is divided by 1000 and truncated to whole seconds, so 12345678
			// gives 12345. It becomes cTime only when the record has none.
			var intTime = (int)(TimeFormatter.ConvertDateTimeInt(data.date)/1000.0);
			if(data.cTime == 0)
			{

				data.cTime = intTime;
			}
			return data;
		}

		/// <summary>
		/// Returns false for five named platforms and true for all others, comparing against the
		/// configured platform name.
		/// </summary>
		public bool UseAlertUpdate()
		{
			if(Proxies.conf.plat.name == plat.Plat.yuewen.name)
			{
				return false;
			}
			if(Proxies.conf.plat.name == plat.Plat.iosQiangwan.name)
			{
				return false;
			}
			if(Proxies.conf.plat.name == plat.Plat.iosHanghaifengyun.name)
			{
				return false;
			}
			if(Proxies.conf.plat.name == plat.Plat.iosLeshu.name)
			{
				return false;
			}
			if(Proxies.conf.plat.name == plat.Plat.iosHiwan.name)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 跳转
		/// </summary>
		public void LinkToApp()
		{
			// These checks are independent ifs, so a platform that matches more than one, such as
			// a listed platform that also has the Google pay plugin, opens more than one target.
			if(Proxies.conf.plat.name == plat.Plat.iosChs.name)
			{
				Application.OpenURL("itms-apps://itunes.apple.com/us/app/da-hang-hai-jia/id1258426682?l=zh&ls=1&mt=8");
			}
			if(Proxies.conf.plat.name == plat.Plat.iosWifiCht.name)
			{
				Application.OpenURL(URLData.IOSWIFIClient);
			}
			if(Proxies.conf.plat.name == plat.Plat.self.name 
				|| Proxies.conf.plat.name == plat.Plat.test.name
				|| Proxies.conf.plat.name == plat.Plat.self2.name
				|| Proxies.conf.plat.name == plat.Plat.wifikey.name
				|| Proxies.conf.plat.name == plat.Plat.qiyue.name
				|| Proxies.conf.plat.name == plat.Plat.guaimao.name
				|| Proxies.conf.plat.name == plat.Plat.haima.name
			)
			{
				Application.OpenURL(URLData.Client);
			}
			// The Google store page takes precedence over ysdk.
			if( HasPay("谷歌") )
			{
				Proxies.plugin.ShowGooglePlay();
			}else
			if(Proxies.conf.plat.name == plat.Plat.ysdk.name)
			{
				Proxies.plugin.ShowYyb();
			}
		}
		/// <summary>
		/// Sharing is allowed in the Windows editor, or when any of the three social sign-in
		/// plugins is configured. Share itself acts only when facebook is configured.
		/// </summary>
		public bool CanShare()
		{
			if( HasSign("facebook") 
				|| Application.platform == RuntimePlatform.WindowsEditor)
			{
				return true;
			}
			if( HasSign("QQ登录") 
				|| HasSign("微信登录"))
			{
				return true;
			}
			return false;
		}
		public void Share( string url, string quote)
		{
			Debug.Log("分享:" + url + quote);
			if( HasSign("facebook"))
			{
				facebook.Share( url, quote);
			}
		}
		/// <summary>
		/// Only the overseas recorder is told about a username login; without it, this does
		/// nothing.
		/// </summary>
		public void OnLogin( string username)
		{	
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.OnSignin(username);
			}
		}
		/// <summary>
		/// ExitGame also calls this directly with a null event, so the event argument must not be
		/// read. For qihoo it sends the full role data when a player record exists, and zero
		/// placeholders otherwise.
		/// </summary>
		private void LogOut(com.jallevia.events.Event e)
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.SignOut();
			}

			if(HasSign("qihoo "))
			{
				if(Proxies.player.vo != null)
				{
					qihoo.SetData("exitServer", 
						Proxies.conf.roleid, Proxies.conf.rolename, Proxies.player.vo.roleLevel, Proxies.player.vo.zoneId, Proxies.player.vo.server, 
						(int)Proxies.player.vo.tongbao,Proxies.player.vo.vipLevel, Proxies.player.vo.sex, Proxies.ship.GetPower());
				}
				else
				{
					qihoo.SetData("exitServer", 
						Proxies.conf.roleid, Proxies.conf.rolename, 0, "0", Proxies.conf.servername, 
						0,0, 0, 0);
				}
			}
			if(HasSign("ios抢玩"))
			{
				qiangwan.SetData(5, Proxies.conf.username, Proxies.conf.servername, Rolename, RoleLv, CTime);
			}
		}
		/// <summary>
		/// Rolename, RoleLv and CTime fall back to an empty name, level 0 and creation time 0 when
		/// no player record is loaded, so the qiangwan and aligames reports can still run.
		/// </summary>
		public string Rolename
		{
			get
			{
				if(Proxies.player.vo != null)
				{
					return Proxies.player.vo.name;
				}
				return string.Empty;
			}
		}
		public int RoleLv
		{
			get
			{
				if(Proxies.player.vo != null)
				{
					return Proxies.player.vo.roleLevel;
				}
				return 0;
			}
		}
		public long CTime
		{
			get
			{
				if(Proxies.player.vo != null)
				{
					return Proxies.player.vo.cTime;
				}
				return 0;
			}
		}
		/// <summary>
		/// Reports logout first. The first configured platform among five then handles quitting,
		/// with Application.Quit as its callback, and the app quits at once when none matches.
		/// Because this is an else-if chain, only one wrapper is asked even when several are
		/// configured.
		/// </summary>
		public void ExitGame()
		{
			LogOut(null);
			if(HasSign("海马玩"))
			{
				haima.Exit(Application.Quit);
			}else
			if(HasSign("易接"))
			{
				yijie.Exit( Application.Quit);
			}else
			if(HasSign("oppo "))
			{
				oppo.Exit(Application.Quit);
			}else
			if(HasSign("baidu"))
			{
				baidu.Exit(Application.Quit);
			}else
			if(HasSign("aligames "))
			{
				aligames.Exit(Application.Quit);
			}else
			{
				Application.Quit();
			}
		}
		/// <summary>
		/// This is fixed to true, so the constructor always builds WifiHaiwaiRecord and every
		/// method that checks it for null takes its branch.
		/// </summary>
		public bool IsWifiHaiwai()
		{
			return true;
		}

		public void RegSelfAccount(string username)
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.RegSelfAccount(username);
			}
		}
		/// <summary>
		/// Strips the message type prefix to get a tip key, so messages.down.Foo gives Foo. It then
		/// looks up that key's text and records the amount with a from-label; typeName must not be
		/// null.
		/// </summary>
		public void RecordFeiqian(  long feiqian, string typeName)
		{
			var key = typeName.Replace("messages.down.", string.Empty);
			var tip = messages.CMDTips.GetTips(key);
			Debug.Log("来自" + tip);
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.RecordFeiqian(feiqian, "来自:" + tip);
			}
		}

		/// <summary>
		/// Uses the same key derivation as RecordFeiqian, and records the spent amount with a
		/// used-for label.
		/// </summary>
		public void UseTongbao(long tongbao, string typeName)
		{
			var key = typeName.Replace("messages.down.", string.Empty);
			var tip = messages.CMDTips.GetTips(key);
			Debug.Log("用于" + tip);
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.UseTongbao(tongbao, "用于:" + tip);
			}
		}

		/// <summary>
		/// The item use is recorded only through the overseas recorder; without it, this does
		/// nothing.
		/// </summary>
		public void UseItem(string itemName, int count)
		{
			if(WifiHaiwaiRecord != null)
			{
				WifiHaiwaiRecord.UseItem(itemName, count);
			}
		}



	}
}
