/*
 * Sends purchase requests for many payment channels to the game server and hands each server reply
 * to the matching plugin under Proxies.plat. Most channels share one shape: a public PurchaseX or
 * OrderX method builds an up message with the item id (often with a count), conn.Fetch sends it
 * with a private callback, and that callback casts recv.param to the down message and passes its
 * msg to the plugin's Pay. The google and apple paths go further: they resubmit the store result
 * to the server and then consume it. Player assets change only in the handlers for pushed
 * PurchaseOK and PurchaseCardOK messages, which Init registers.
 */
using System;
using System.Linq;
using UnityEngine;

using com.jallevia.events;
using framework;
using framework.mvc;
using framework.service;
using managers.events;
using managers.vo;
using messages;
using service;
using service.events;
using Event = com.jallevia.events.Event;
using up = messages.up;
using down = messages.down;

namespace managers
{
	public class PayProxy : Model
	{
		/// <summary>
		/// The two push listeners are registered only here. They are added before
		/// GetCachedPurchaseData resubmits any stored receipt, so they are in place for whatever
		/// that resubmission leads to.
		/// </summary>
		public void Init()
		{
			conn.AddEventListener(CMD.PurchaseOK, ResultPurchaseOK);
			conn.AddEventListener(CMD.PurchaseCardOK, ResultPurchaseCardOK);

			GetCachedPurchaseData();
		}

		public PayProxy()
		{
		}

		/// <summary>
		/// Picks up purchase data the store plugin still holds and sends it down the same
		/// PurchaseGoogle or PurchaseApple path as a fresh payment. Only one store is checked: the
		/// apple entry is looked at only when the google entry is absent from payPlugins. A null or
		/// empty cached string sends nothing.
		/// </summary>
		public void GetCachedPurchaseData()
		{
			Debug.Log("GetCachedPurchaseData");
			if (Proxies.conf.plat.payPlugins.Contains("谷歌"))
			{
				string str = Proxies.plat.google.GetCachedPurchaseData();
				Debug.Log("google cached:" + str);
				if (!string.IsNullOrEmpty(str))
				{
					this.PurchaseGoogle(str);
				}
			}
			else if (Proxies.conf.plat.payPlugins.Contains("苹果"))
			{
				string str = Proxies.plat.apple.GetCachedPurchaseData();
				Debug.Log("apple cached:" + str);
				if (!string.IsNullOrEmpty(str))
				{
					this.PurchaseApple(str);
				}
			}
		}

		/// <summary>
		/// This is the request/reply shape most channels below use: rid identifies the item and num
		/// the count, and the reply arrives in the paired Result method.
		/// </summary>
		public void PurchaseAlipay(string rid, int num)
		{
			up.PurchaseAlipay up = new up.PurchaseAlipay();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseAlipay, ResultPurchaseAlipay, up);
		}

		/// <summary>
		/// Only a reply that passes Errors.CheckOk is used; its msg is the order payload that the
		/// alipay plugin forwards to its Java helper's Pay.
		/// </summary>
		private void ResultPurchaseAlipay(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseAlipay down = (down.PurchaseAlipay)recv.param;
				Proxies.plat.alipay.Pay(down.msg);
			}
		}

		public void PurchaseWifikey(string rid, int num)
		{
			up.PurchaseWifikey up = new up.PurchaseWifikey();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseWifikey, ResultPurchaseWifikey, up);
		}

		private void ResultPurchaseWifikey(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseWifikey down = (down.PurchaseWifikey)recv.param;
				Proxies.plat.wifiKey.Pay(down.msg);
			}
		}

		/// <summary>
		/// This channel does not use Fetch. The request is sent one-way and the order comes back as
		/// a separate PurchaseWeixinOrder message, handled by a listener that is added here and
		/// removed in its handler.
		/// </summary>
		public void PurchaseWeixin(string rid, int num)
		{
			up.PurchaseWeixin up = new up.PurchaseWeixin();
			up.id = rid;
			up.num = num;
			conn.Send(CMD.PurchaseWeixin, up);
			conn.AddEventListener(CMD.PurchaseWeixinOrder, ResultPurchaseWeixinOrder);
		}

		private void ResultPurchaseWeixinOrder(Event e)
		{
			// The listener is removed before the status check, so a failed reply also ends the
			// wait.
			conn.RemoveEventListener(CMD.PurchaseWeixinOrder, ResultPurchaseWeixinOrder);
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseWeixinOrder down = recv.param as down.PurchaseWeixinOrder;
				Proxies.plat.weixin.Pay(down.msg);
			}
		}

		public void PurchaseYijie(string rid, int num)
		{
			up.PurchaseYijie up = new up.PurchaseYijie();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseYijie, ResultPurchaseYijie, up);
		}

		private void ResultPurchaseYijie(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseYijie down = (down.PurchaseYijie)recv.param;
				Debug.Log(down.msg);
				Proxies.plat.yijie.Pay(down.msg);
			}
		}

		public void PurchaseGuaimao(string rid, int num)
		{
			up.PurchaseGuaimao up = new up.PurchaseGuaimao();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseGuaimao, ResultPurchaseGuaimao, up);
		}

		private void ResultPurchaseGuaimao(RecvEvent recv)
		{
			down.PurchaseGuaimao down = (down.PurchaseGuaimao)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.guaimao.Pay(down.msg);
		}

		/// <summary>
		/// The Leyou, Qiangwan, Leshu and Higame requests carry only the item id, with no count.
		/// </summary>
		public void PurchaseLeyou(string rid)
		{
			up.PurchaseLeyou up = new up.PurchaseLeyou();
			up.id = rid;
			conn.Fetch(CMD.PurchaseLeyou, ResultPurchaseLeyou, up);
		}

		private void ResultPurchaseLeyou(RecvEvent recv)
		{
			down.PurchaseLeyou down = (down.PurchaseLeyou)recv.param;
			Proxies.plat.leyou.Pay(down.msg);
		}

		public void PurchaseQiangwan(string rid)
		{
			up.PurchaseQiangwan up = new up.PurchaseQiangwan();
			up.id = rid;
			conn.Fetch(CMD.PurchaseQiangwan, ResultPurchaseQiangwan, up);
		}

		private void ResultPurchaseQiangwan(RecvEvent recv)
		{
			down.PurchaseQiangwan down = (down.PurchaseQiangwan)recv.param;
			Proxies.plat.qiangwan.Pay(down.msg);
			// After handing the order to the plugin, this reports the account name, server name
			// and the player's name, level and creation time through SetData; the first argument
			// is the fixed value 4.
			Proxies.plat.qiangwan.SetData(
                4,
				Proxies.conf.username,
				Proxies.conf.servername,
				Proxies.player.vo.name,
				Proxies.player.vo.roleLevel,
				Proxies.player.vo.cTime);
		}

		public void PurchaseLeshu(string rid)
		{
			up.PurchaseLeshu up = new up.PurchaseLeshu();
			up.id = rid;
			conn.Fetch(CMD.PurchaseLeshu, ResultPurchaseLeshu, up);
		}

		private void ResultPurchaseLeshu(RecvEvent recv)
		{
			down.PurchaseLeshu down = (down.PurchaseLeshu)recv.param;
			Proxies.plat.leshu.Pay(down.msg);
		}

		public void PurchaseHigame(string rid)
		{
			up.PurchaseHigame up = new up.PurchaseHigame();
			up.id = rid;
			// The Higame reply is handled by ResultPurchaseHiwan, which passes msg to the hiwan
			// plugin.
			conn.Fetch(CMD.PurchaseHigame, ResultPurchaseHiwan, up);
		}

		private void ResultPurchaseHiwan(RecvEvent recv)
		{
			down.PurchaseHigame down = (down.PurchaseHigame)recv.param;
			Proxies.plat.hiwan.Pay(down.msg);
		}

		public void PurchaseHaima(string rid, int num)
		{
			up.PurchaseHaima up = new up.PurchaseHaima();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseHaima, ResultPurchaseHaima, up);
		}

		private void ResultPurchaseHaima(RecvEvent recv)
		{
			down.PurchaseHaima down = (down.PurchaseHaima)recv.param;
			Proxies.plat.haima.Pay(down.msg);
		}

		public void PurchaseYuewen(string rid, int num)
		{
			up.PurchaseYuewen up = new up.PurchaseYuewen();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseYuewen, ResultPurchaseYuewen, up);
		}

		private void ResultPurchaseYuewen(RecvEvent recv)
		{
			down.PurchaseYuewen down = (down.PurchaseYuewen)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.yuewen.Pay(down.msg);
		}

		public void PurchaseHuawei(string rid, int num)
		{
			up.PurchaseHuawei up = new up.PurchaseHuawei();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseHuawei, ResultPurchaseHuawei, up);
		}

		private void ResultPurchaseHuawei(RecvEvent recv)
		{
			down.PurchaseHuawei down = (down.PurchaseHuawei)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.huawei.Pay(down.msg);
		}

		public void PurchaseXiaomi(string rid, int num)
		{
			up.PurchaseXiaomi up = new up.PurchaseXiaomi();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseXiaomi, ResultPurchaseXiaomi, up);
		}

		private void ResultPurchaseXiaomi(RecvEvent recv)
		{
			down.PurchaseXiaomi down = (down.PurchaseXiaomi)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.xiaomi.Pay(down.msg);
		}

		public void PurchaseVivo(string rid, int num)
		{
			up.PurchaseVivo up = new up.PurchaseVivo();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseVivo, ResultPurchaseVivo, up);
		}

		private void ResultPurchaseVivo(RecvEvent recv)
		{
			down.PurchaseVivo down = (down.PurchaseVivo)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.vivo.Pay(down.msg);
		}
		public void PurchaseOppo(string rid, int num)
		{
			up.PurchaseOppo up = new up.PurchaseOppo();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseOppo, ResultPurchaseOppo, up);
		}


		private void ResultPurchaseOppo(RecvEvent recv)
		{
			down.PurchaseOppo down = (down.PurchaseOppo)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.oppo.Pay(down.msg);
		}

		public void PurchaseQihoo(string rid, int num)
		{
			up.PurchaseQihoo up = new up.PurchaseQihoo();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseQihoo, ResultPurchaseQihoo, up);
		}

		private void ResultPurchaseQihoo(RecvEvent recv)
		{
			down.PurchaseQihoo down = (down.PurchaseQihoo)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.qihoo.Pay(down.msg);
		}

		public void PurchaseBaidu(string rid, int num)
		{
			up.PurchaseBaidu up = new up.PurchaseBaidu();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseBaidu, ResultPurchaseBaidu, up);
		}

		private void ResultPurchaseBaidu(RecvEvent recv)
		{
			down.PurchaseBaidu down = (down.PurchaseBaidu)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.baidu.Pay(down.msg);
		}

		public void PurchaseAligames(string rid, int num)
		{
			up.PurchaseAligames up = new up.PurchaseAligames();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseAligames, ResultPurchaseAligames, up);
		}

		private void ResultPurchaseAligames(RecvEvent recv)
		{
			down.PurchaseAligames down = (down.PurchaseAligames)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.aligames.Pay(down.msg);
		}

		public void PurchaseLenovo(string rid, int num)
		{
			up.PurchaseLenovo up = new up.PurchaseLenovo();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseLenovo, ResultPurchaseLenovo, up);
		}

		private void ResultPurchaseLenovo(RecvEvent recv)
		{
			down.PurchaseLenovo down = (down.PurchaseLenovo)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.lenovo.Pay(down.msg);
		}

		public void PurchaseMeizu(string rid, int num)
		{
			up.PurchaseMeizu up = new up.PurchaseMeizu();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.PurchaseMeizu, ResultPurchaseMeizu, up);
		}

		private void ResultPurchaseMeizu(RecvEvent recv)
		{
			down.PurchaseMeizu down = (down.PurchaseMeizu)recv.param;
			Debug.Log(down.msg);
			Proxies.plat.meizu.Pay(down.msg);
		}

		/// <summary>
		/// Yyb takes two steps. OrderYyb gets an order payload for the yyb plugin, and the plugin's
		/// callback returns purchase data that a PurchaseYybModel then submits as PurchaseYyb.
		/// </summary>
		public void PurchaseYyb(string rid, int num)
		{
			up.OrderYyb up = new up.OrderYyb();
			up.id = rid;
			up.num = num;
			conn.Fetch(CMD.OrderYyb, ResultOrderYyb, up);
		}

		private void ResultOrderYyb(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.OrderYyb down = (down.OrderYyb)recv.param;
				Proxies.plat.yyb.Pay(down.msg, ResultYybPay);
			}
		}

		private void ResultYybPay(string purchaseData, string arg2)
		{
			// Each callback creates a new PurchaseYybModel that is not stored here; sending the
			// request and checking its reply happen entirely inside that object.
			new PurchaseYybModel(conn, purchaseData);
		}

		/// <summary>
		/// The google flow runs in order: OrderGoogle fetches an order payload, google.Pay runs the
		/// store purchase, ResultGooglePay resubmits the result through PurchaseGoogle, the server
		/// reply goes to google.Consume, and ConsumeGoogle reports the consumption back.
		/// </summary>
		public void OrderGoogle(string rid)
		{
			up.OrderGoogle up = new up.OrderGoogle();
			up.id = rid;
			conn.Fetch(CMD.OrderGoogle, ResultOrderGoogle, up);
		}

		private void ResultOrderGoogle(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.OrderGoogle down = (down.OrderGoogle)recv.param;
				Proxies.plat.google.Pay(down.msg, ResultGooglePay);
			}
		}

		private void ResultGooglePay(string purchaseData, string signature, string msg)
		{
			// Of the three values the plugin returns, only msg is forwarded; it becomes
			// purchaseData in PurchaseGoogle.
			this.PurchaseGoogle(msg);
		}

		/// <summary>
		/// This is also entered from GetCachedPurchaseData with a cached receipt. The argument is
		/// sent as purchaseData, not as an item id.
		/// </summary>
		private void PurchaseGoogle(string rid)
		{
			up.PurchaseGoogle up = new up.PurchaseGoogle();
			up.purchaseData = rid;
			conn.Fetch(CMD.PurchaseGoogle, ResultPurchaseGoogle, up);
		}

		private void ResultPurchaseGoogle(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseGoogle down = (down.PurchaseGoogle)recv.param;
				Debug.Log("Consume");
				// Consume runs only after the server accepts the receipt. down.msg is what the
				// plugin consumes, and the plugin calls ConsumeGoogle when it finishes.
				Proxies.plat.google.Consume(down.msg, ConsumeGoogle);
			}
		}

		void ConsumeGoogle(string message)
		{
			// The plugin's message is sent as payload; ResultConsumeGoogle does nothing with the
			// reply.
			up.ConsumeGoogle up = new up.ConsumeGoogle();
			up.payload = message;
			conn.Fetch(CMD.ConsumeGoogle, ResultConsumeGoogle, up);
		}

		void ResultConsumeGoogle(RecvEvent obj)
		{
		}

		private void ResultPurchase(RecvEvent recv)
		{
			Errors.CheckOk(recv, true);
		}

		/// <summary>
		/// The apple flow mirrors the google one step for step: order, plugin Pay, resubmit through
		/// the public PurchaseApple, Consume, then ConsumeApple.
		/// </summary>
		public void OrderApple(string rid)
		{
			up.OrderApple up = new up.OrderApple();
			up.id = rid;
			conn.Fetch(CMD.OrderApple, ResultOrderApple, up);
		}

		private void ResultOrderApple(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.OrderApple down = (down.OrderApple)recv.param;
				Proxies.plat.apple.Pay(down.msg, ResultApplePay);
			}
		}

		private void ResultApplePay(string purchaseData, string signature, string msg)
		{
			this.PurchaseApple(msg);
		}

		public void PurchaseApple(string rid)
		{
			up.PurchaseApple up = new up.PurchaseApple();
			up.purchaseData = rid;
			conn.Fetch(CMD.PurchaseApple, ResultPurchaseApple, up);
		}

		private void ResultPurchaseApple(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseApple down = (down.PurchaseApple)recv.param;
				Debug.Log("Consume");
				Proxies.plat.apple.Consume(down.msg, ConsumeApple);
			}
		}

		void ConsumeApple(string message)
		{
			up.ConsumeApple up = new up.ConsumeApple();
			up.payload = message;
			conn.Fetch(CMD.ConsumeApple, ResultConsumeApple, up);
		}

		void ResultConsumeApple(RecvEvent obj)
		{
		}

		/// <summary>
		/// This handles a PurchaseOK the server pushes, not a reply to a single request, so it can
		/// run at any time after Init. On CheckOk it updates the first-recharge state, applies the
		/// asset changes (UpdateAssets returns the AwardVo to display), shows the award, dispatches
		/// PayEvent.PRUCHASED to this model's listeners and calls Core.FetchDone.
		/// </summary>
		void ResultPurchaseOK(Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseOK down = recv.param as down.PurchaseOK;
				Proxies.player.UpdateFirstRecharge(down.firstRecharge);
				AwardVo awardVo = Proxies.player.UpdateAssets(down);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(PayEvent.PRUCHASED);
				Core.FetchDone();
			}
		}

		/// <summary>
		/// Works the same as ResultPurchaseOK but for PurchaseCardOK pushes, and it does not call
		/// Core.FetchDone.
		/// </summary>
		void ResultPurchaseCardOK(Event e)
		{
			RecvEvent recv = e as RecvEvent;
			if (Errors.CheckOk(recv, true))
			{
				down.PurchaseCardOK down = recv.param as down.PurchaseCardOK;
				Proxies.player.UpdateFirstRecharge(down.firstRecharge);
				AwardVo awardVo = Proxies.player.UpdateAssets(down);
				Proxies.ani.ShowAward(awardVo);
				DispatchEvent(PayEvent.PRUCHASED);
			}
		}
	}

	/// <summary>
	/// Holds one PurchaseYyb request per purchase. The constructor builds and sends it at once, and
	/// the reply goes only through Errors.CheckOk.
	/// </summary>
	internal class PurchaseYybModel
	{
		private up.PurchaseYyb msg;

		public PurchaseYybModel(Connection conn, string purchaseData)
		{
			msg = new up.PurchaseYyb();
			msg.purchaseData = purchaseData;
			conn.Fetch(CMD.PurchaseYyb, ResultPurchaseYyb, msg);
		}

		private void ResultPurchaseYyb(RecvEvent recv)
		{
			Errors.CheckOk(recv, true);
		}

	}

}
