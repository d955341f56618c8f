/*
 * An Icon that shows one ship's cargo slot as num/volume. Show and UpdateInfo take a SellInfo,
 * look up the goods when cargo exists, and otherwise show 0 against ship.volume. The ship field
 * must be set before any of these calls, since every path reads its volume.
 */
using messages;
using UnityEngine.UI;

using uihandler;
using UnityEngine;
using DG.Tweening;
using managers;
using static protobufdata.Param;

namespace exchange.ui
{
	public class ShipCargoItem:Icon
	{
		internal global::messages.down.ShipDetail ship;
		public global::messages.down.SellInfo info;
		public global::protobufdata.Param.Goods goods;

		public ShipCargoItem(Transform transformV,Transform txt,Transform faceGroup):base(transformV,150,150,txt,faceGroup)
        {
		}

		public void ShowNoneCargo()
		{
			ShowNone();
			this.ShowIntro("0/"+this.ship.volume);
		}

		public void Show(global::messages.down.SellInfo sellInfo)
		{
			info = sellInfo;
            
			this.SetActive(true);
			// A null cargo clears resources and sets goods to null, so callers see null for an
			// empty hold; a volume of 300 then reads 0/300.
			if (info.cargo == null)
			{
                ClearRes();
				this.ShowIntro("0/" + this.ship.volume);
                goods = null;
            }
			else
            {
				goods = global::managers.data.GoodsData.GetGoodsById(sellInfo.cargo.goodsid);
				this.ShowData(goods);
				this.ShowIntro(info.cargo.num + "/" + this.ship.volume);
			}
		}
		public void Close()
		{
			this.SetActive(false);
		}
		
		public void UpdateInfo(global::messages.down.SellInfo sellInfo)
		{
			info = sellInfo;
            if (info.cargo == null)
            {
                // The empty case here goes through ShowNoneCargo, so the icon gets ShowNone rather
                // than the ClearRes that Show uses.
                ShowNoneCargo();
                goods = null;
            }
			else
            {
                goods= global::managers.data.GoodsData.GetGoodsById(sellInfo.cargo.goodsid);
				this.ShowData(goods);
				this.ShowIntro(info.cargo.num + "/" + this.ship.volume);
			}
		}
	}
}
