/*
 * Does the same localization swap for a SpriteRenderer in Awake: for any language but chs it logs
 * the object name and replaces the sprite found by texture and sprite name.
 */
using managers;
using UnityEngine;

namespace framwork.cc
{
    [RequireComponent(typeof(SpriteRenderer))]
    public class LocalSprite : MonoBehaviour
    {

        public SpriteRenderer sprite;

        void Awake()
        {
            if (Proxies.lang.lang != "chs")
            {
                if (sprite == null)
                {
                    sprite = gameObject.GetComponent<SpriteRenderer>();
                }
                Debug.Log(gameObject.name);
                sprite.sprite = Proxies.lang.GetSprite(sprite.sprite.texture.name, sprite.sprite.name);
            }
        }
    }
}
