/*
 * Button that checks its selection state every frame and fires callbacks when that state changes.
 */
using System;
using UnityEngine.UI;

namespace component
{

    /// <summary>
    /// 带状态的button
    /// normal 普通状态
    /// pressed 弹起
    /// highlight 悬高
    /// </summary>
    public class StateButton : Button
    {

        public Action onPress, onNotPress, onNormal, onHighlighted;


        private Selectable.SelectionState lastState;

        void Update()
        {
            // Callbacks fire only on a change: Normal calls onNormal then onNotPress, Highlighted
            // calls onHighlighted then onNotPress, Pressed calls onPress, and any other state is
            // recorded without a callback. lastState starts at the enum's default value, so
            // nothing fires until the current state first differs from it.
            if (lastState != currentSelectionState)
            {
                lastState = currentSelectionState;
                if (lastState == Selectable.SelectionState.Normal)
                {
                    if (onNormal != null)
                    {
                        onNormal();
                    }
                    if (onNotPress != null)
                    {
                        onNotPress();
                    }
                }
                else if (lastState == Selectable.SelectionState.Highlighted)
                {
                    if (onHighlighted != null)
                    {
                        onHighlighted();
                    }
                    if (onNotPress != null)
                    {
                        onNotPress();
                    }
                }
                else if (lastState == Selectable.SelectionState.Pressed)
                {
                    if (onPress != null)
                    {
                        onPress();
                    }
                }
            }
        }


    }
}
