/*
 * Keeps a map from each event type string to an ordered list of callbacks. AddEventListener and
 * RemoveEventListener edit that map, and DispatchEvent looks up the event's type and calls each
 * callback with the event. The string overload of DispatchEvent only wraps the type in a new Event
 * first.
 */
using System;
using System.Collections.Generic;

namespace com.jallevia.events
{
    public interface IEventDispatcher
    {
        void AddEventListener(string type, Action<Event> listener);
        void RemoveEventListener(string type, Action<Event> listener);
        void DispatchEvent(Event e);
    }

    /// <summary>
    /// Keeps listeners by event type. A listener is added once per type; dispatch calls the
    /// listeners that were there when it began, in the order they were added.
    /// </summary>
    public class EventDispatcher : IEventDispatcher
    {
        /// <summary>
        /// A type's list is created on its first add and stays in the map even when emptied, until
        /// RemoveAllListener clears everything.
        /// </summary>
        private readonly Dictionary<string, List<Action<Event>>> listeners = new Dictionary<string, List<Action<Event>>>();

        public void AddEventListener(string type, Action<Event> listener)
        {
            List<Action<Event>> list;
            if (!listeners.TryGetValue(type, out list))
            {
                list = new List<Action<Event>>();
                listeners[type] = list;
            }
            // Contains compares delegates by target and method, so registering the same handler a
            // second time changes nothing.
            if (!list.Contains(listener))
            {
                list.Add(listener);
            }
        }

        public void RemoveEventListener(string type, Action<Event> listener)
        {
            List<Action<Event>> list;
            if (listeners.TryGetValue(type, out list))
            {
                list.Remove(listener);
            }
        }

        public void RemoveAllListener()
        {
            listeners.Clear();
        }

        public void DispatchEvent(Event e)
        {
            List<Action<Event>> list;
            if (!listeners.TryGetValue(e.type, out list) || list.Count == 0)
            {
                return;
            }
            // ToArray copies the list, so a listener that adds or removes listeners while running
            // raises no collection-modified exception. An exception thrown by a listener stops the
            // listeners after it.
            foreach (Action<Event> listener in list.ToArray())
            {
                listener(e);
            }
        }

        public void DispatchEvent(string type)
        {
            DispatchEvent(new Event(type));
        }
    }
}
