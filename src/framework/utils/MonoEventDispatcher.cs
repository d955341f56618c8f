/*
 * MonoBehaviour component that forwards listener registration and event dispatch to its own
 * EventDispatcher, so events can hang off a GameObject. The dispatcher field is public, so callers
 * may also use it directly.
 */
using System;
using com.jallevia.events;
using framework.gui;
using framework.gui.events;
using UnityEngine;

namespace framework.utils{
	public class MonoEventDispatcher:MonoBehaviour{
		public EventDispatcher dispatcher = new EventDispatcher();
		public MonoEventDispatcher () {			
		}
		public void AddEventListener(string type, Action<com.jallevia.events.Event> listener){
			dispatcher.AddEventListener (type, listener);
		}
		public void RemoveEventListener(string type, Action<com.jallevia.events.Event> listener){
			dispatcher.RemoveEventListener (type, listener);
		}
		public void RemoveAllListener(){
			dispatcher.RemoveAllListener ();
		}
		public void DispatchEvent(com.jallevia.events.Event e){
			dispatcher.DispatchEvent (e);
		}

		public void DispatchEvent(string type){
			dispatcher.DispatchEvent (type);
		}
	}
}
