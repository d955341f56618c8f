/*
 * Wraps a Canvas GameObject and provides coordinate helpers. The constructor computes size1080P,
 * the largest centered rect inside the canvas pixel rect with the aspect ratio of
 * ScreenSize.Resolution. The static Get1080PSacleSize turns a UI element's world position and
 * local rect into a screen-space rect through Core.uiCamera and the uiCanvas scale factor;
 * DialogBlocker tests clicks against that rect.
 */
using UnityEngine;
using framework.gui;
using framework.gui.events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using utils;
using framework.coreui;

namespace framework.gui.canvas
{
    public class MyCanvas
    {
        public GameObject gameObject;
        public Canvas canvas;
        protected MonoEventObject mono;
        public Transform transform;
        public Rect size1080P;


        public MyCanvas(GameObject gameObject)
        {
            this.gameObject = gameObject;
            transform = gameObject.transform;
            canvas = gameObject.transform.GetComponent<Canvas>();
            size1080P = Get1080PSacleSize();
        }

        public Vector3 WorldToUIPoint(Vector3 position)
        {
            Vector2 vector2;
            // Requires the canvas to have a worldCamera, used both to reach the screen and to map
            // into the canvas rect.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this.canvas.transform as RectTransform, this.canvas.worldCamera.WorldToScreenPoint(position), this.canvas.worldCamera, out vector2);
            return vector2;
        }

        /// <summary>
        /// With Resolution 1920x1080 and a 2400x1080 canvas, w1 is 0.8 and w2 is 1, so s.x becomes
        /// 1920 and v.x becomes 240, giving (240, 0, 1920, 1080); equal ratios keep the full canvas
        /// at 0,0.
        /// </summary>
        Rect Get1080PSacleSize()
        {
            float w1 = ScreenSize.Resolution.x / canvas.pixelRect.size.x;
            float w2 = ScreenSize.Resolution.y / canvas.pixelRect.size.y;
            float w3 = ScreenSize.Resolution.x / ScreenSize.Resolution.y;
            //=========
            Vector2 v = new Vector2();
            Vector2 s = canvas.pixelRect.size.Clone();
            if (w1 > w2)
            {
                s.y = s.x / w3;
                v.y = (canvas.pixelRect.height - s.y) / 2;
            }
            else if (w1 < w2)
            {
                s.x = s.y * w3;
                v.x = (canvas.pixelRect.width - s.x) / 2;
            }
            Rect r1 = new Rect(v, s);
            return r1;
        }

        public static Rect Get1080PSacleSize(Vector2 position, Rect rect)
        {
            Vector2 v1 = (Vector2)Core.uiCamera.WorldToScreenPoint(position);
            float sc = Core.uiCanvas.canvas.scaleFactor;
            // rect.position is the lower-left corner's offset from the pivot; scaling it by the
            // canvas factor and adding it gives the corner in screen pixels.
            v1 += rect.position * sc;
            Rect rt = new Rect(v1, rect.size * sc);
            return rt;
        }
    }
}
