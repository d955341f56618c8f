/*
 * Sets an Image's sprite to a ship picture from the shippic asset bundle, naming the asset by the
 * ship id padded to two digits.
 */
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;

namespace factory.ui
{
   public class ShipFace
    {
        public Image image;
        public ShipFace(Image image)
        {
            this.image = image;
        }

        private int currId = -1;
        public void Show(int shipId)
        {
          
            if (currId == shipId)
            {
                return;
            }
          
            AssetBundle ab = managers.Proxies.res.GetAb("shippic");
            int num = shipId;
            // The 00 format pads short ids: id 7 loads asset 07, id 12 loads 12, and id 123 loads
            // 123.
            image.sprite = ab.LoadAsset<Sprite>( num.ToString("00") );
        }
    }
}
