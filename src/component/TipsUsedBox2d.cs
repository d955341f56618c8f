/*
 * Drives a tip from mouse events on this object's collider. Entering with a key held, or pressing
 * while not over UI, schedules ShowTips through framework.Core.CallLater, and a press also calls
 * PointerDown; leaving, or any frame with nothing held, calls CloseTips, so a tip lasts only while
 * input is held.
 */
using System;
using framework.utils;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = System.Object;

namespace component
{

    public class TipsUsedBox2d : MonoBehaviour
    {

        public Action ShowTips, CloseTips, PointerDown;


        void OnMouseEnter()
        {
            if (Input.anyKey)
            {
                framework.Core.CallLater(ShowTips);
            }
        }

        void OnMouseExit()
        {
            if (CloseTips != null)
            {
                CloseTips();
            }
        }

        void OnMouseDown()
        {
            if (!TouchUtils.IsPointerOverUIObject())
            {
                framework.Core.CallLater(ShowTips);
                if (PointerDown != null)
                {
                    PointerDown();
                }
            }

        }


        void Update()
        {
            if (!Input.anyKey && CloseTips != null)
            {
                CloseTips();
            }
        }


    }
}
