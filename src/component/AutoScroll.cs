/*
 * When useAuto is on, moves a content rect whenever its size changes so that the part overflowing
 * its grandparent rect is brought into view.
 */
using UnityEngine;
namespace component
{

    /// <summary>
    /// 滚动
    /// </summary>
    public class AutoScroll : MonoBehaviour
    {

        RectTransform rect, ppRect;

        public bool useAuto = false;

        void Awake()
        {
            rect = this.gameObject.GetComponent<RectTransform>();
            ppRect = this.transform.parent.parent.gameObject.GetComponent<RectTransform>();
        }


        void OnRectTransformDimensionsChange()
        {
            if (useAuto)
            {
                if (this.rect.sizeDelta.y > this.ppRect.sizeDelta.y)
                {
                    // Example: content 800 high inside a grandparent 500 high sets the y position
                    // to 300, the amount of overflow; content that fits is left where it is.
                    this.rect.anchoredPosition = new Vector2(this.rect.anchoredPosition.x, this.rect.sizeDelta.y - this.ppRect.sizeDelta.y);
                }
            }
        }
    }
}
