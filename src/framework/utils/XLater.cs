/*
 * Defers actions to the next UPDATE event of a MonoEventObject. A delegate that is already queued
 * is not added again until it has run.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.gui.events;
using com.jallevia.events;

namespace framework.utils
{
	/// <summary>
	///  --calllater
	/// </summary>
	public class XLater
	{
		MonoEventObject frameObj;
		List<Action> funcArr;

		public XLater (MonoEventObject mono)
		{
			frameObj = mono;
			funcArr = new List<Action> ();
		} 

		public void CallLater (Action func)
		{
			if (HasFunc (func)) {
				return;
			}
			funcArr.Add(func);
			frameObj.AddEventListener (MonoEvent.UPDATE, OnFrame);
		}
		void OnFrame (Event e)
		{
			frameObj.RemoveEventListener (MonoEvent.UPDATE, OnFrame);
			// The queue is copied and cleared before the callbacks run, so any action queued from
			// inside a callback waits for the following frame.
			Action[] arr =new Action[funcArr.Count];
			funcArr.CopyTo (arr, 0);
			funcArr.Clear ();
			foreach (Action f in arr) {
				f ();
			}
		}

		bool HasFunc (Action func)
		{
			return funcArr.IndexOf (func) != -1;
		}
	}
}
