/*
 * Keeps an orthographic camera's size between a minimum and a normal value and dispatches CHANGED
 * only when the size actually changes. Awake starts at the normal size, and GetSacle reports the
 * current size relative to it, 3.4 / 5.4 being about 0.63 at the minimum.
 */
using DG.Tweening;
using framework.utils;
using UnityEngine;
using UnityEngine.Serialization;

namespace component
{
    /// <summary>
    /// 主相机
    /// </summary>
    public class MainCamera : MonoEventDispatcher
    {

        public const float orthographicSizeMin = 3.4f;

        public const float orthographicSizeNormal = 5.4f;

        public Camera cameraItem;

        void Awake()
        {
            cameraItem = transform.GetComponent<Camera>();
            cameraItem.orthographicSize = orthographicSizeNormal;
        }

        public virtual float GetSacle()
        {
            return cameraItem.orthographicSize / orthographicSizeNormal;
        }

        public void ChangeOrthographicSize(float f)
        {
            // A positive f zooms in: from 5.4, f = 1 gives 4.4, while f = 3 gives 2.4, which is
            // clamped up to 3.4.
            float s = cameraItem.orthographicSize - f;
            if (s < orthographicSizeMin)
            {
                s = orthographicSizeMin;
            }
            else if (s > orthographicSizeNormal)
            {
                s = orthographicSizeNormal;
            }
            if (cameraItem.orthographicSize != s)
            {
                cameraItem.orthographicSize = s;
                DispatchEvent(com.jallevia.events.Event.CHANGED);
            }
        }

        /// <param name="f">占据宽度的比例</param>
        public void ChangeOrthographicSizeScale(float f)
        {
            // Maps the ratio linearly onto the size with no clamping: 0 gives 3.4, 0.5 gives 4.4
            // and 1 gives 5.4.
            float s = 2 * (f) + orthographicSizeMin;
            if (cameraItem.orthographicSize != s)
            {
                cameraItem.orthographicSize = s;
                DispatchEvent(com.jallevia.events.Event.CHANGED);
            }
        }
    }
}
