/*
 * Image that accepts UI raycasts only while the mouse is over this object's physics collider, so
 * the collider's shape, not the image rectangle, decides the clickable area.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace component
{
    /// <summary>
    /// 用于不规则图形的点击检测
    /// COLLIDER碰撞检测
    /// 可用于 无圆角方向纯色填充，检测方向UI，在使用image中空，使用collider控制点击区域
    /// </summary>
    public class ImageCollider : Image
    {

        bool isIn = false;

        public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return isIn;
        }


        void OnMouseOver()
        {
            isIn = true;
        }

        void OnMouseExit()
        {
            isIn = false;
        }
    }
}
