/*
 * Fetches and caches the two recharge product lists, one for gold and one for cards, and reports
 * each through the callback given to the constructor. The first request for a list goes to the
 * server; the reply is sorted by order and kept. Later requests answer from the cache without a
 * network call until ClearPool drops both lists.
 */
using System;
using System.Collections.Generic;
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using service.events;

namespace mall.model
{

	public class ChargeModel : Model
	{
		PurchaseCardUI purchaseCardUI;
		PurchaseUI purchaseUI;
		Action<List<PurchaseUI.ProductInfo>> purchaseDone;

		Action<List<PurchaseCardUI.ProductInfo>> purchaseCardDone;
		public ChargeModel(Action<List<PurchaseUI.ProductInfo>> done, Action<List<PurchaseCardUI.ProductInfo>> cardDone)
		{
			this.purchaseDone = done;
			this.purchaseCardDone = cardDone;
		}
		/// <summary>
		/// 充值游戏币界面 
		/// </summary>
		public void PurchaseUI()
		{
			if (purchaseUI == null)
			{
				messages.up.PurchaseUI up = new messages.up.PurchaseUI();
				conn.Fetch(CMD.PurchaseUI, ResultPurchaseUI, up);
			}
			else
			{
				purchaseDone(purchaseUI.productList);
			}
		}
		
		/// <summary>
		/// If the check fails, nothing is cached or reported, so the next request fetches again.
		/// </summary>
		void ResultPurchaseUI(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				this.purchaseUI = (recv.param as PurchaseUI);

				// Sorted ascending by order once on arrival; for example, orders 3, 1, 2 become 1,
				// 2, 3.
				purchaseUI.productList.Sort((x, y) =>
				{
					return x.order.CompareTo(y.order);
				});
				purchaseDone(purchaseUI.productList);
			}
		}

		/// <summary>
		/// 充值卡 
		/// </summary>
		public void PurchaseCardUI()
		{
			if (purchaseCardUI == null)
			{
				messages.up.PurchaseCardUI up = new messages.up.PurchaseCardUI();
				conn.Fetch(CMD.PurchaseCardUI, ResultPurchaseCardUI, up);
			}
			else
			{
				purchaseCardDone(purchaseCardUI.productList);
			}
		}
		void ResultPurchaseCardUI(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				this.purchaseCardUI = (recv.param as PurchaseCardUI);

				purchaseCardUI.productList.Sort((x, y) =>
				{
					return x.order.CompareTo(y.order);
				});
				purchaseCardDone(purchaseCardUI.productList);
			}
		}
		public void ClearPool()
		{
			purchaseCardUI = null;
			purchaseUI = null;
		}
	}
}
