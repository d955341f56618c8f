/*
 * Runs a periodic timer driven by a MonoFrameObject's UPDATE events. It measures either wall-clock
 * milliseconds through a per-instance Stopwatch or, with useFrame, counted frames. A shared static
 * Stopwatch starts when the class loads and backs GetTimer, a monotonic millisecond clock that
 * ActProxy uses as a time base.
 */
using System;
using System.Diagnostics;
using framework.gui;
using framework.gui.events;
using com.jallevia.events;
namespace framework.utils
{
	public class XTimer
	{

		static readonly Stopwatch st;
		readonly Stopwatch watch;
		public int delay;
		long lastFrameTime = 0;
		long currTime = 0;
		public Action OnTimer;
		public MonoFrameObject mono;
		public bool isRunning;
		bool useFrame;
		static XTimer ()
		{
			st = new Stopwatch ();
			st.Start ();
		}

		public XTimer (MonoFrameObject mono, int delay = 1000, Action OnTimer = null,bool useFrame=false)
		{
			watch = new Stopwatch ();
			this.delay = delay;
			this.mono = mono;
			this.OnTimer = OnTimer;
			this.useFrame = useFrame;
		}

		public static long GetTimer ()
		{
			return st.ElapsedMilliseconds;
		}
		public int runningTime
		{
			get	{
				return (int)watch.ElapsedMilliseconds;
			}
		}
		public void Start ()
		{
			currTime = 0;
			lastFrameTime = 0;
			if(!useFrame){
				if (watch.IsRunning) {
					Stop ();
				}
				watch.Start ();
			}
			mono.AddEventListener (MonoEvent.UPDATE, Update);
			isRunning = true;
		}

		public void Stop ()
		{
			isRunning = false;
			if(!useFrame){
				watch.Reset ();
			}
			mono.RemoveEventListener (MonoEvent.UPDATE, Update);
		}
		void Update (Event e)
		{
			if(!useFrame){
				currTime += watch.ElapsedMilliseconds - lastFrameTime;
			}else{
				currTime++;
			}
			bool bl = false;
			// Removes all whole periods but fires OnTimer only once per update. With delay 1000
			// and currTime 2500, the loop leaves 500 and the callback runs once. A currTime
			// exactly equal to delay does not fire yet.
			while (currTime > delay) {
				currTime -= delay;
				bl = true;
			}
			if (bl) {
				OnTimer();
			}
			lastFrameTime = watch.ElapsedMilliseconds;
		}
	}
}
