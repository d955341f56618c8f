/*
 * Event for UI component notifications: the static strings name mouse, expand and selection event
 * types, and isExpand and index carry an expanded flag and an item index with the event.
 */
using DG.Tweening;
using UnityEngine;
using Event = com.jallevia.events.Event;

namespace component.events
{
    public class ComponentEvent : Event
    {

        public static string ON_MOUSE_DOWN = "on_mouse_down";

        public static string ON_MOUSE_UP = "on_mouse_up";

        public static string ON_MOUSE_ENTER = "on_mouse_enter";

        public static string ON_MOUSE_EXIT = "on_mouse_exit";

        public static string EXPAND = "EXPAND";

        public static string SELECTED = "SELECTED";

        public bool isExpand = false;

        public int index;

        public ComponentEvent(string type)
            : base(type)
        {
        }


    }
}
