/*
 * Exposes mouse press and release on this object's collider as two callbacks. A press is ignored
 * while the pointer is over a UI element, but a release is always forwarded, so mouseUp can fire
 * without a matching mouseDown.
 */
using framework.utils;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace component
{

    /// <summary>
    /// 3D碰撞,鼠标点击事件，2D接口
    /// 必须在自身物体上添加碰撞器
    /// 屏幕有双层UI 3D渲染物体不能使用
    /// </summary>
    public class Btn2D : MonoEventDispatcher
    {

        public Action mouseDown, mouseUp;

        void OnMouseDown()
        {
            if(!TouchUtils.IsPointerOverUIObject() && mouseDown != null)
            {
                mouseDown();
            }
        }

        void OnMouseUp()
        {
            if (mouseUp != null)
            {
                mouseUp();
            }
        }

    }
}
