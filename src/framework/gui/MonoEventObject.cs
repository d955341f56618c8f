/*
 * Turns destroy, application-quit and RectTransform size-change callbacks into MonoEvent
 * dispatches, and inherits the per-frame UPDATE from MonoFrameObject. These callbacks dispatch
 * only when the dispatcher field is set, as MonoObject.UpdateGameObject does.
 */
using framework.gui.events;
using framework.utils;
using UnityEngine;
using UnityEngine.UI;

namespace framework.gui
{
    public class MonoEventObject : MonoFrameObject
    {
        private void OnDestroy()
        {
            if (dispatcher != null)
            {
                dispatcher.DispatchEvent(MonoEvent.DESTROY);
            }
        }

        private void OnApplicationQuit()
        {
            if (dispatcher != null)
            {
                dispatcher.DispatchEvent(MonoEvent.APPLICATION_QUIT);
            }
        }

        private void OnRectTransformDimensionsChange()
        {
            if (dispatcher != null)
            {
                dispatcher.DispatchEvent(MonoEvent.ON_RECTTRANSFORM_DIMENSIONS_CHANGE);
            }
        }
    }
}
