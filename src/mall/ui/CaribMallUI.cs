/*
 * A MallUI that sends purchases to pm.ShopBuyYY and opening to pm.ShopEnterYY, storing the
 * requested tab before the shop request goes out.
 */
using managers;
using UnityEngine;
using UnityEngine.UI;

namespace mall.ui
{
    public class CaribMallUI : MallUI
    {
        public CaribMallUI(Transform transformV) : base(transformV)
        {

        }

        protected override void Buy(int shopid, int count)
        {
            pm.ShopBuyYY(shopid, count);
        }

        public override void Show(int sTab=0)
        {
            this.sTab = sTab;
            pm.ShopEnterYY();
        }
    }
}
