/*
 * Dispatches MonoEvent.UPDATE on itself every frame; Core uses this as its update tick.
 */
using framework.gui.events;
using framework.utils;
using UnityEngine;
using UnityEngine.UI;

namespace framework.gui
{
    public class MonoFrameObject : MonoEventDispatcher
    {
        private void Update()
        {
            DispatchEvent(MonoEvent.UPDATE);
        }
    }
}
