/*
 * Runs callbacks once after a delay, counted either in seconds of Time.time or in UPDATE events of
 * the MonoFrameObject given to the constructor. SetTimeOut queues a TimeItem. Each Update first
 * collects the due items, then removes and calls them, so a callback may queue a new timeout,
 * which is checked from the next Update on.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.gui.events;
using UnityEngine;
namespace framework.utils{
	public class Delay {
		private List<TimeItem> itemList;
		private List<TimeItem> del;
		private string name;
		public Delay(MonoFrameObject mono){
			itemList = new List<TimeItem> (20);
			del = new List<TimeItem> ();
			mono.AddEventListener (MonoEvent.UPDATE, Update);
		}

		public void SetTimeOut(Action call,float delay,bool useFrame = false){
			
			// A zero or negative delay runs the callback at once, on the caller's stack.
			if (delay <= 0) {
				call ();
				return;
			}
			TimeItem item = new TimeItem ();
			// In frame mode beginTime counts updates from 0, so a delay of 3 fires on the third
			// Update.
			item.beginTime = useFrame ? 0 : Time.time;
			item.time = delay;
			item.call = call;
			item.useFrame = useFrame;
			itemList.Add (item);
		}

		public void ClearTimeOut(){
			itemList.Clear ();
		}

		private void Update(com.jallevia.events.Event e){
			if (del.Count > 0) {
				del.Clear ();
			}
			for (int i = 0; i < itemList.Count; i++) {
				TimeItem it = itemList [i];
				if (it.useFrame) {
					it.beginTime++;
					if (it.beginTime >= it.time) {
						del.Add (it);
					}
				} else if (Time.time - it.beginTime >= it.time) {
					del.Add (it);
				}
			}

			for (int i = 0; i < del.Count; i++) {
				TimeItem it = del [i];
				itemList.Remove (it);
				it.call ();
			}
			
		}

		
	}

	class TimeItem{
		public float beginTime;
		public float time;
		public Action call;
		public bool useFrame;
	}
}
