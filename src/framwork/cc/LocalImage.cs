/*
 * Swaps this Image's sprite for a localized one at Start when the language is not chs, looking it
 * up by the current texture name and sprite name through Proxies.lang.GetSprite.
 */
using managers;
using UnityEngine;
using UnityEngine.UI;

namespace framwork.cc
{
    [RequireComponent(typeof(Image))]
    public class LocalImage : MonoBehaviour
    {

        public Image img;
        bool riloli;

        void Start()
        {
            if (Proxies.lang.lang != "chs")
            {
                if (img == null)
                {
                    img = gameObject.GetComponent<Image>();
                }
                img.sprite = Proxies.lang.GetSprite(img.mainTexture.name, img.sprite.name);
            }
        }


        void Update()
        {
            if (riloli)
            {
                Debug.Log(img);
            }
        }
    }
}
