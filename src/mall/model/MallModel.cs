/*
 * Sends shop requests to enter, buy and refresh, and returns the results through public callbacks
 * that the caller must set first. The YY variants use their own commands but convert the reply
 * into the regular ShopEnter or ShopBuy shape, so one handler serves both. Buy and refresh replies
 * first apply asset changes to the player and show the award animation, then invoke the callback.
 */
using System;
using framework.mvc;
using framework.service;
using managers;
using messages;
using messages.down;
using service.events;

namespace mall.model
{
	public class MallModel:Model
	{

		#region 商店

		public Action<ShopEnter> shopEnterCall;
		/// <summary>
		/// 进商店
		/// </summary>
		public void ShopEnter()
		{
			messages.up.ShopEnter up = new messages.up.ShopEnter();
			conn.Fetch(CMD.ShopEnter, ResultShopEnter, up);
		}
		void ResultShopEnter(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				shopEnterCall(recv.param as ShopEnter);
			}
		}
		public void ShopEnterYY()
		{
			messages.up.ShopEnterYY up = new messages.up.ShopEnterYY();
			conn.Fetch(CMD.ShopEnterYY, ResultShopEnterYY, up);
		}
		void ResultShopEnterYY(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				ShopEnterYY a = (recv.param as ShopEnterYY);

				// Adapts the reply: goods and tabs are copied, and both countdowns are set to
				// zero.
				ShopEnter d = new ShopEnter();
				d.goodslist.AddRange(a.goodslist);
				d.lefttime = 0;
				d.pearlLefttime= 0;
				d.tablist.AddRange(a.tablist);

				shopEnterCall(d);
			}
		}
		public Action<ShopBuy> shopBuyCall;
		/// <summary>
		/// 购买商店物品
		/// </summary>
		/// <param name="shopid">商店物品id</param>
		/// <param name="count">数量</param>
		public void ShopBuy(int shopid, int count)
		{
			messages.up.ShopBuy up = new messages.up.ShopBuy();
			up.id = shopid;
			up.count = count;
			conn.Fetch(CMD.ShopBuy, ResultShopBuy, up);
		}

		void ResultShopBuy(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				//成功后弹池子特效,放对应物品
				managers.vo.AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
				// Assets and the award animation are handled here, before the caller's callback
				// sees the reply.
				Proxies.ani.ShowAward(awardVo);

				ShopBuy data = (recv.param as ShopBuy);

				shopBuyCall(data);
			}
		}

		public void ShopBuyYY(int shopid, int count)
		{
			messages.up.ShopBuyYY up = new messages.up.ShopBuyYY();
			up.id = shopid;
			up.count = count;
			conn.Fetch(CMD.ShopBuyYY, ResultShopBuyYY, up);
		}
		void ResultShopBuyYY(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				//成功后弹池子特效,放对应物品
				managers.vo.AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
				Proxies.ani.ShowAward(awardVo);

				ShopBuyYY data = (recv.param as ShopBuyYY);

				// Only updateGoods is carried over; the other ShopBuy fields keep their defaults.
				ShopBuy d = new ShopBuy();
				d.updateGoods = data.updateGoods;
				shopBuyCall(d);
			}
		}


		public Action shopRefreshCall;
		/// <summary>
		/// 刷新商店
		/// </summary>
		public void RefreshShop(int id)
		{
			messages.up.RefreshShop up = new messages.up.RefreshShop();
			// The id is sent as stockId; on success the callback carries no data.
			up.stockId = id;
			conn.Fetch(CMD.RefreshShop, ResultRefreshShop, up);
		}
		void ResultRefreshShop(RecvEvent recv)
		{
			if (Errors.CheckOk(recv, true))
			{
				managers.vo.AwardVo awardVo = Proxies.player.UpdateAssets(recv.param);
				Proxies.ani.ShowAward(awardVo);

				shopRefreshCall();
			}
		}
		#endregion
	}
}
